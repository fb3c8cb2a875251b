/*
 * Keeps the base Encode, which returns false, so no bars are drawn.
 */
namespace Barcode
{
	sealed class MsiBarcode : BarcodeBase
	{
		public MsiBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
