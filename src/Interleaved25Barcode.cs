/*
 * Adds nothing to Interleaved25Base, which does the encoding and the ITF-14 frame.
 */
namespace Barcode
{
	sealed class Interleaved25Barcode : Interleaved25Base
	{
		public Interleaved25Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
