using Barcodes.Barcode;

namespace Barcode
{
	/// <summary>
	/// Inherits the ApplicationIds bound pairs and the width table.
	/// </summary>
	class Gs128Barcode : ApplicationIdBase
	{
		public Gs128Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// UCC/EAN-128 from (AI)data groups, FNC1 after the start and after each group whose AI is
		/// not of predefined length unless it is the last; SSCC-18 and EAN-14 as AI 00 and 01 with
		/// their check digit, computed when one digit short (CalcCheck) and checked when given.
		/// </summary>
		internal override bool Encode()
		{
			string text = Attributes.DisplayText;
			if (text.Length == 0)
			{
				return false;
			}
			if (Attributes.Type != BarcodeTypes.UCCEAN128)
			{
				int length = Attributes.Type == BarcodeTypes.SSCC18 ? 17 : 13;
				if (!IsDigits(text) || !(text.Length == length + 1 && text[length] == CheckDigit(text.Substring(0, length)) || text.Length == length && Attributes.CalcCheck))
				{
					return false;
				}
				text = (Attributes.Type == BarcodeTypes.SSCC18 ? "(00)" : "(01)") + (text.Length == length ? text + CheckDigit(text) : text);
			}
			System.Text.StringBuilder data = new System.Text.StringBuilder();
			data.Append(Function1);
			for (int index = 0; index < text.Length; )
			{
				int close = text.IndexOf(')', index);
				if (text[index] != '(' || close < index + 3 || close > index + 5 || !IsDigits(text.Substring(index + 1, close - index - 1)))
				{
					return false;
				}
				int next = text.IndexOf('(', close);
				next = next < 0 ? text.Length : next;
				if (next == close + 1)
				{
					return false;
				}
				int identifier = int.Parse(text.Substring(index + 1, close - index - 1));
				data.Append(text, index + 1, close - index - 1).Append(text, close + 1, next - close - 1);
				if (next < text.Length && !Predefined(identifier))
				{
					data.Append(Function1);
				}
				index = next;
			}
			return Encode(data.ToString(), text, Code128CharSets.C128Auto);
		}

		/// <summary>
		/// Whether ApplicationIds gives the AI's data a predefined length.
		/// </summary>
		static bool Predefined(int identifier)
		{
			for (int index = 0; index < ApplicationIds.Length; index += 2)
			{
				if (identifier >= ApplicationIds[index] && identifier <= ApplicationIds[index + 1])
				{
					return true;
				}
			}
			return false;
		}
	} 
}
