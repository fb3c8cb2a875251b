/*
 * A BarcodeBase with two byte states set to zero and no Encode override.
 */
namespace Barcode
{
	sealed class EncodingState : BarcodeBase
	{
		byte firstState, secondState;

		public EncodingState(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) 
		{
			firstState = 0;
			secondState = 0;
		}

	}
}
