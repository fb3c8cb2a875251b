/*
 * Encodes Code 11. Encode checks the text against Code11Table, adds the mod-11 C check, and adds K
 * as well when the text is longer than ten characters. It writes each five-element pattern between
 * the 'S' start and stop characters, with narrow gaps between characters. The static constructor
 * fills the table.
 */
namespace Barcode
{
	sealed class PostnetBarcode : BarcodeBase
	{
		/// <summary>
		/// A row's index is its value in the check sums: digits 0-9, '-' 10, and the start/stop 'S'
		/// 11.
		/// </summary>
		static readonly PostnetElement[] Code11Table;

		class PostnetElement
		{
			internal char Character;
			internal byte[] Pattern;
			internal PostnetElement(char character, byte[] pattern)
			{
				Character = character;
				Pattern = pattern;
			}
		}		

		public PostnetBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// Twelve rows of five entries, the Code 11 patterns: 1 is a wide element, 0 a narrow one.
		/// </summary>
		static PostnetBarcode()
		{
			PostnetElement[] table = new PostnetElement[12];
			table[0] = new PostnetElement('0', new byte[] { 0, 0, 0, 0, 1 });
			table[1] = new PostnetElement('1', new byte[] { 1, 0, 0, 0, 1 });
			table[2] = new PostnetElement('2', new byte[] { 0, 1, 0, 0, 1 });
			table[3] = new PostnetElement('3', new byte[] { 1, 1, 0, 0, 0 });
			table[4] = new PostnetElement('4', new byte[] { 0, 0, 1, 0, 1 });
			table[5] = new PostnetElement('5', new byte[] { 1, 0, 1, 0, 0 });
			table[6] = new PostnetElement('6', new byte[] { 0, 1, 1, 0, 0 });
			table[7] = new PostnetElement('7', new byte[] { 0, 0, 0, 1, 1 });
			table[8] = new PostnetElement('8', new byte[] { 1, 0, 0, 1, 0 });
			table[9] = new PostnetElement('9', new byte[] { 1, 0, 0, 0, 0 });
			table[10] = new PostnetElement('-', new byte[] { 0, 0, 1, 0, 0 });
			table[11] = new PostnetElement('S', new byte[] { 0, 0, 1, 1, 0 });
			Code11Table = table;
		}

		/// <summary>
		/// Code 11: digits and '-' between start/stop characters; with CalcCheck the check C, and K
		/// too past ten characters.
		/// </summary>
		internal override bool Encode()
		{
			string text = Attributes.DisplayText;
			// 'S' is kept for start and stop, and Value is case-sensitive, so every other letter,
			// 's' among them, is refused.
			if (text.Length == 0 || System.Array.Exists(text.ToCharArray(), character => Value(character) < 0 || character == 'S'))
			{
				return false;
			}
			string check = "";
			if (Attributes.CalcCheck)
			{
				// For 123: 3 * 1 + 2 * 2 + 1 * 3 = 10, and 10 mod 11 = 10, so C is '-'.
				check = Check(text, 10).ToString();
				if (text.Length > 10)
				{
					// K weighs the text with C appended, using weights 1 to 9.
					check += Check(text + check, 9);
				}
			}
			Clear(Attributes.ShowCheckDigit ? text + check : text);
			foreach (char character in "S" + text + check + "S")
			{
				AddCharacter(Code11Table[Value(character)].Pattern);
			}
			Attributes.EncodedText = text + check;
			return true;
		}

		static int Value(char character)
		{
			return System.Array.FindIndex(Code11Table, element => element.Character == character);
		}

		/// <summary>
		/// The mod-11 check character, weights 1 to maximum from the right.
		/// </summary>
		static char Check(string text, int maximum)
		{
			int sum = 0;
			for (int index = 0; index < text.Length; index++)
			{
				sum += Value(text[text.Length - 1 - index]) * (index % maximum + 1);
			}
			// A remainder of 10 maps to '-', so every check fits one character.
			return Code11Table[sum % 11].Character;
		}
	} 
}
