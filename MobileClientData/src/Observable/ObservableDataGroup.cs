namespace MobileClient.Data.Observable
{
	/// <summary>
	/// A run of consecutive rows with the same group name: Count rows starting at row Offset.
	/// </summary>
	public class ObservableDataGroup
	{
		internal ObservableDataGroup(string name, int offset, int count)
		{
			this.Name = name;
			this.Offset = offset;
			this.Count = count;
		}

		public string Name { get; private set; }

		public int Offset { get; private set; }

		public int Count { get; internal set; }
	}
}
