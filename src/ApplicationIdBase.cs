/*
 * Adds inclusive pairs of AI bounds, read by Gs128Barcode.Predefined, on top of the Code 128
 * encoder.
 */
namespace Barcode
{
	class ApplicationIdBase : WidthPatternBase
	{
		internal static readonly int[] ApplicationIds = {0, 2, 11, 11, 13, 13, 15, 15, 17, 17, 20, 20, 3100, 3600, 410, 412, 8001, 8001, 8005, 8005, 8100, 8102 };

		public ApplicationIdBase(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
