namespace Barcode
{
	/// <summary>
	/// GuardBits holds eight 0/1 entries and is private to this class.
	/// </summary>
	sealed class GuardPatternBarcode : BarcodeBase
	{
		static readonly byte[] GuardBits = {1, 1, 1, 0, 0, 1, 0, 0};

		public GuardPatternBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
