namespace Barcode
{
	/// <summary>
	/// DigitBits holds 40 zero-or-one entries.
	/// </summary>
	sealed class Ean13Barcode : BarcodeBase
	{
		static readonly byte[] DigitBits = { 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 1, 0, 0, 0, 1, 1, 0, 1, 0, 0, 0, 1, 0, 1, 0, 1, 1, 0, 0, 1, 1, 1, 1, 0, 0, 0, 1, 0, 0, 1};

		public Ean13Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// MSI: each digit as its four DigitBits, a 1 a wide bar and narrow space, a 0 a narrow
		/// bar and wide space; with CalcCheck the mod-10 check digit.
		/// </summary>
		internal override bool Encode()
		{
			string text = Attributes.DisplayText;
			if (text.Length == 0 || !IsDigits(text))
			{
				return false;
			}
			string check = "";
			if (Attributes.CalcCheck)
			{
				int sum = 0;
				for (int index = 0; index < text.Length; index++)
				{
					int value = (text[text.Length - 1 - index] - '0') * (index % 2 == 0 ? 2 : 1);
					sum += value / 10 + value % 10;
				}
				check = TensComplement(sum).ToString();
			}
			Clear(Attributes.ShowCheckDigit ? text + check : text);
			AddWideNarrow(new byte[] { 1, 0 });
			foreach (char digit in text + check)
			{
				for (int index = 0; index < 4; index++)
				{
					AddWideNarrow(DigitBits[(digit - '0') * 4 + index] == 1 ? new byte[] { 1, 0 } : new byte[] { 0, 1 });
				}
			}
			AddWideNarrow(new byte[] { 0, 1, 0 });
			Attributes.EncodedText = text + check;
			return true;
		}
	} 
}
