namespace MobileClient.Data
{
	/// <summary>
	/// How values are stored for compatibility with existing databases.
	/// </summary>
	public static class DataCompatibilitySettings
	{
		/// <summary>
		/// True (the default): dates are stored as text "yyyy-MM-dd HH:mm:ss", which SQLite's date
		/// functions read; false: as seconds since 1970-01-01.
		/// </summary>
		public static bool UseStringDates { get; set; } = true;
	}
}
