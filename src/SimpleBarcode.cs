/*
 * Adds nothing to BarcodeBase; every behavior comes from the base class.
 */
namespace Barcode
{
    internal sealed class SimpleBarcode : BarcodeBase
    {
        public SimpleBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib)
        {
        }
    }
}
