using System.Drawing;
using Barcodes.Barcode;

namespace Barcode
{
	class Interleaved25Base : BarcodeBase
	{
		/// <summary>
		/// Every entry is 0 or 13; 13 matches Wide. The table holds 50 entries, ten groups of five.
		/// </summary>
		internal static readonly byte[] DigitPatterns = { 0, 0, 13, 13, 0, 13, 0, 0, 0, 13, 0,  13, 0,  0,  13, 13, 13, 0, 0, 0, 0,  0, 13, 0, 13, 13, 0,
	 					       13, 0, 0, 0, 13, 13, 0, 0, 0, 0, 0, 13, 13, 13,
						       0, 0, 13, 0, 0, 13, 0, 13, 0 };
		public Interleaved25Base(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) { }

		/// <summary>
		/// Interleaved 2 of 5, Industrial 2 of 5 and ITF-14 (13 digits and the check digit,
		/// computed when 13 are given and checked when 14 are).
		/// </summary>
		internal override bool Encode()
		{
			string text = Attributes.DisplayText;
			if (text.Length == 0 || !IsDigits(text))
			{
				return false;
			}
			string check = "";
			if (Attributes.Type == BarcodeTypes.ITF14)
			{
				if (text.Length == 14 && text[13] == CheckDigit(text.Substring(0, 13)))
				{
					text = text.Substring(0, 13);
				}
				else if (text.Length != 13)
				{
					return false;
				}
				check = CheckDigit(text).ToString();
			}
			else if (Attributes.CalcCheck)
			{
				check = CheckDigit(text).ToString();
			}
			string digits = text + check;
			Clear(Attributes.ShowCheckDigit ? digits : text);
			if (Attributes.Type == BarcodeTypes.Industr25)
			{
				AddWideNarrow(new byte[] { 1, 0, 1, 0, 0, 0 });
				foreach (char digit in digits)
				{
					for (int index = 0; index < 5; index++)
					{
						Bars.Add(DigitPatterns[(digit - '0') * 5 + index]);
						Bars.Add(Narrow);
					}
				}
				AddWideNarrow(new byte[] { 1, 0, 0, 0, 1 });
			}
			else
			{
				if (digits.Length % 2 == 1)
				{
					digits = "0" + digits;
				}
				AddWideNarrow(new byte[] { 0, 0, 0, 0 });
				for (int pair = 0; pair < digits.Length; pair += 2)
				{
					for (int index = 0; index < 5; index++)
					{
						Bars.Add(DigitPatterns[(digits[pair] - '0') * 5 + index]);
						Bars.Add(DigitPatterns[(digits[pair + 1] - '0') * 5 + index]);
					}
				}
				AddWideNarrow(new byte[] { 1, 0, 0 });
			}
			Attributes.EncodedText = digits;
			return true;
		}

		/// <summary>
		/// ITF-14's bearer bars, two modules thick, around the symbol and its quiet zones.
		/// </summary>
		internal override void DrawFrame(Graphics graphics, Brush brush, int left, int right, int top, int bottom, int module)
		{
			if (Attributes.Type != BarcodeTypes.ITF14)
			{
				return;
			}
			int bearer = 2 * module;
			graphics.FillRectangle(brush, left, top, right - left, bearer);
			graphics.FillRectangle(brush, left, bottom - bearer, right - left, bearer);
			graphics.FillRectangle(brush, left, top, bearer, bottom - top);
			graphics.FillRectangle(brush, right - bearer, top, bearer, bottom - top);
		}
	} 
}
