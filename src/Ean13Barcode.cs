namespace Barcode
{
	/// <summary>
	/// ParityBits holds 40 zero-or-one entries.
	/// </summary>
	sealed class Ean13Barcode : BarcodeBase
	{
		static readonly byte[] ParityBits = { 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 1, 0, 0, 0, 1, 1, 0, 1, 0, 0, 0, 1, 0, 1, 0, 1, 1, 0, 0, 1, 1, 1, 1, 0, 0, 0, 1, 0, 0, 1};

		public Ean13Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
