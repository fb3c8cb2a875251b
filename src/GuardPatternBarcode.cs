namespace Barcode
{
	/// <summary>
	/// ParityBits holds eight 0/1 entries and is private to this class.
	/// </summary>
	sealed class GuardPatternBarcode : BarcodeBase
	{
		static readonly byte[] ParityBits = {1, 1, 1, 0, 0, 1, 0, 0};

		public GuardPatternBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// The EAN-2 add-on, its parity from ParityBits by the value mod 4.
		/// </summary>
		internal override bool Encode()
		{
			string text = Attributes.DisplayText;
			if (text.Length != 2 || !IsDigits(text))
			{
				return false;
			}
			Clear(text);
			AddAddOn(text, ParityBits, int.Parse(text) % 4 * 2);
			Attributes.EncodedText = text;
			return true;
		}
	} 
}
