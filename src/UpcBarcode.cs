using System.Drawing;
using Barcodes.Barcode;

namespace Barcode
{
	/// <summary>
	/// EAN-8, EAN-13, UPC-A, UPC-E and the EAN-5 add-on from BarcodeData's tables.
	/// </summary>
	sealed class UpcBarcode : BarcodeBase
	{
		public UpcBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// The text's parts and the modules, from the bars' start, between which each stands; null
		/// for the text as one.
		/// </summary>
		string[] textParts;
		int[] textModules;

		static readonly byte[] EdgeGuard = { GuardOneModule, OneModule, GuardOneModule };
		static readonly byte[] CenterGuard = { OneModule, GuardOneModule, OneModule, GuardOneModule, OneModule };

		/// <summary>
		/// EAN-8, EAN-13, UPC-A, UPC-E and the EAN-5 add-on. The check digit is computed when the
		/// text is one digit short and checked when it is given.
		/// </summary>
		internal override bool Encode()
		{
			string text = Attributes.DisplayText;
			BarcodeTypes type = Attributes.Type;
			if (text.Length == 0 || !IsDigits(text))
			{
				return false;
			}
			textParts = null;
			if (type == BarcodeTypes.EANAdd5)
			{
				if (text.Length != 5)
				{
					return false;
				}
				int sum = 0;
				for (int index = 0; index < text.Length; index++)
				{
					sum += (text[index] - '0') * (index % 2 == 0 ? 3 : 9);
				}
				Clear(text);
				AddAddOn(text, BarcodeData.UpceParity, sum % 10 * 6 + 1);
				Attributes.EncodedText = text;
				return true;
			}
			int margin = Attributes.ShowText ? 7 : 0;
			if (type == BarcodeTypes.UPCE)
			{
				text = text.Length == 6 ? "0" + text : text;
				if (text.Length < 7 || text.Length > 8 || text[0] > '1')
				{
					return false;
				}
				char check = CheckDigit(Expand(text));
				if (text.Length == 8 && text[7] != check)
				{
					return false;
				}
				text = text.Substring(0, 7) + check;
				Clear(text);
				LeftMargin = RightMargin = margin;
				AddModules(EdgeGuard);
				for (int index = 0; index < 6; index++)
				{
					AddDigit(text[index + 1], BarcodeData.UpceParity[(check - '0') * 6 + index] != text[0] - '0');
				}
				AddModules(new byte[] { OneModule, GuardOneModule, OneModule, GuardOneModule, OneModule, GuardOneModule });
				SetText(text, new int[] { 0, 1, 1, 7, 7, 8 }, new int[] { -7, -1, 3, 45, 52, 58 });
				Attributes.EncodedText = text;
				return true;
			}
			int length = type == BarcodeTypes.EAN8 ? 8 : type == BarcodeTypes.UPCA ? 12 : 13;
			if (text.Length == length - 1)
			{
				text += CheckDigit(text);
			}
			else if (text.Length != length || text[length - 1] != CheckDigit(text.Substring(0, length - 1)))
			{
				return false;
			}
			Clear(text);
			string code = type == BarcodeTypes.UPCA ? "0" + text : text;
			int first = type == BarcodeTypes.EAN8 ? 0 : 1;
			int half = (code.Length - first) / 2;
			AddModules(EdgeGuard);
			for (int index = 0; index < half; index++)
			{
				AddDigit(code[first + index], first == 0 || BarcodeData.Ean13Parity[(code[0] - '0') * 6 + index] == 1);
			}
			AddModules(CenterGuard);
			for (int index = 0; index < half; index++)
			{
				AddDigit(code[first + half + index], true);
			}
			AddModules(EdgeGuard);
			if (type == BarcodeTypes.EAN8)
			{
				SetText(text, new int[] { 0, 4, 4, 8 }, new int[] { 3, 31, 36, 64 });
			}
			else if (type == BarcodeTypes.UPCA)
			{
				LeftMargin = RightMargin = margin;
				SetText(text, new int[] { 0, 1, 1, 6, 6, 11, 11, 12 }, new int[] { -7, -1, 10, 45, 50, 85, 96, 102 });
			}
			else
			{
				LeftMargin = margin;
				SetText(text, new int[] { 0, 1, 1, 7, 7, 13 }, new int[] { -7, -1, 3, 45, 50, 92 });
			}
			Attributes.EncodedText = code;
			return true;
		}

		/// <summary>
		/// Parts text by the character ranges in limits, each standing between its pair of modules.
		/// </summary>
		void SetText(string text, int[] limits, int[] modules)
		{
			textParts = new string[limits.Length / 2];
			for (int index = 0; index < textParts.Length; index++)
			{
				textParts[index] = text.Substring(limits[2 * index], limits[2 * index + 1] - limits[2 * index]);
			}
			textModules = modules;
		}

		/// <summary>
		/// The UPC-A digits, check digit aside, that a UPC-E number system and six digits stand for.
		/// </summary>
		static string Expand(string text)
		{
			string digits = text.Substring(1, 6);
			switch (digits[5])
			{
				case '0':
				case '1':
				case '2':
					return text[0] + digits.Substring(0, 2) + digits[5] + "0000" + digits.Substring(2, 3);
				case '3':
					return text[0] + digits.Substring(0, 3) + "00000" + digits.Substring(3, 2);
				case '4':
					return text[0] + digits.Substring(0, 4) + "00000" + digits[4];
				default:
					return text[0] + digits.Substring(0, 5) + "0000" + digits[5];
			}
		}

		/// <summary>
		/// Draws the text's parts as the printed layout places them.
		/// </summary>
		internal override void DrawText(Graphics graphics, int left, int right, int top, int module)
		{
			if (textParts == null)
			{
				base.DrawText(graphics, left, right, top, module);
				return;
			}
			for (int index = 0; index < textParts.Length; index++)
			{
				DrawTextPart(graphics, textParts[index], left + textModules[2 * index] * module, left + textModules[2 * index + 1] * module, top);
			}
		}
	} 
}
