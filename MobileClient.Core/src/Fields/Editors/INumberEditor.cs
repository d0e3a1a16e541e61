/*
 * Editor of nullable double values with a Decimals count.
 */
namespace MobileClient.Core.Fields.Editors
{
	public interface INumberEditor : IEditor<double?>
	{
		int Decimals { get; }
	}
}
