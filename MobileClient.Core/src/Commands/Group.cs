namespace MobileClient.Core.Commands {
    /// <summary>
    /// One group of the sorted rows: its name and the range of rows it covers.
    /// </summary>
    public class Group
    {
        public Group(string name, int offset, int count)
        {
            this.Name = name;
            this.Offset = offset;
            this.Count = count;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Index of the group's first row in the sorted rows.
        /// </summary>
        public int Offset { get; private set; }

        public int Count { get; private set; }
    }
}
