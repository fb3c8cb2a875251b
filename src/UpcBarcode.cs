namespace Barcode
{
	/// <summary>
	/// Uses only the base defaults.
	/// </summary>
	sealed class UpcBarcode : BarcodeBase
	{
		public UpcBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
