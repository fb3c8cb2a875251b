namespace Barcode
{
	/// <summary>
	/// Uses only the base defaults.
	/// </summary>
	sealed class Code11Barcode : BarcodeBase
	{
		public Code11Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
