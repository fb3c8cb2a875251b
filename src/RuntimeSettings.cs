namespace Barcode
{
	class RuntimeSettings
	{
		/// <summary>
		/// Static fields, so one value is shared across the whole process.
		/// </summary>
		internal static string DefaultPath, DefaultFileName;
		public RuntimeSettings() {}

		/// <summary>
		/// Fills DefaultPath and DefaultFileName with the folder and the file name of this
		/// assembly.
		/// </summary>
		internal static void ReadAssemblyLocation()
		{
			string location = typeof(RuntimeSettings).Assembly.Location;
			DefaultPath = System.IO.Path.GetDirectoryName(location);
			DefaultFileName = System.IO.Path.GetFileName(location);
		}
	}
}
