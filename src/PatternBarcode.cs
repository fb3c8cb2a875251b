/*
 * Adds nothing to WidthPatternBase, so it encodes Code 128 in Code128CharSet.
 */
namespace Barcode
{
	class PatternBarcode : WidthPatternBase
	{
		public PatternBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
