// Stand-in for RemObjects.SDK.StreamingFormat (RemObjects SDK): how a value is declared to be
// streamed. Both spellings of the UTF-8 kind are used by the generated code; Normal is Default.
namespace RemObjects.SDK
{
	public enum StreamingFormat
	{
		Default = 0,
		Normal = Default,
		AnsiString = 1,
		WideString = 2,
		Utf8String = 3,
		UTF8String = Utf8String,
		Variant = 4
	}
}
