namespace Barcode
{
	class RuntimeSettings
	{
		/// <summary>
		/// Static fields, so one value is shared across the whole process.
		/// </summary>
		internal static string DefaultPath, DefaultFileName;
		public RuntimeSettings() {}
	}
}
