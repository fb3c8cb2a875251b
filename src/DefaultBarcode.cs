/*
 * Inherits the base Encode, which returns false, so no bars are drawn.
 */
namespace Barcode
{
	sealed class DefaultBarcode : BarcodeBase
	{
		public DefaultBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
