/*
 * Encodes Codabar. Encode checks the start and stop letters and the data characters against
 * CodabarTable through Value, then sums their rows for the optional mod-16 check character. It
 * then lays each character's seven-element pattern into Bars, with AddCharacter putting a narrow
 * gap between characters. The static constructor builds the table once, before any instance uses
 * it.
 */
namespace Barcode
{
	sealed class CodabarBarcode : BarcodeBase
	{
		/// <summary>
		/// A row's index is the character's value: digits 0-9, punctuation 10-15, and A to D 16-19,
		/// which Encode accepts only at the two ends.
		/// </summary>
		static readonly CodabarElement[] CodabarTable;
		static readonly char[] StartStopCharacters;
		class CodabarElement
		{
			internal char Character;
			internal byte[] Pattern;			
			internal CodabarElement(char character, byte[] pattern)
			{
				Character = character;
				Pattern = pattern;
			}
		}
		public CodabarBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
		static CodabarBarcode()
		{			
			CodabarElement[] table = new CodabarElement[20];
			table[0] = new CodabarElement('0', new byte[] { 0, 0, 0, 0, 0, 1, 1 });
			table[1] = new CodabarElement('1', new byte[] { 0, 0, 0, 0, 1, 1, 0 });
			table[2] = new CodabarElement('2', new byte[] { 0, 0, 0, 1, 0, 0, 1 });
			table[3] = new CodabarElement('3', new byte[] { 1, 1, 0, 0, 0, 0, 0 });
			table[4] = new CodabarElement('4', new byte[] { 0, 0, 1, 0, 0, 1, 0 });
			table[5] = new CodabarElement('5', new byte[] { 1, 0, 0, 0, 0, 1, 0 });
			table[6] = new CodabarElement('6', new byte[] { 0, 1, 0, 0, 0, 0, 1 });
			table[7] = new CodabarElement('7', new byte[] { 0, 1, 0, 0, 1, 0, 0 });
			table[8] = new CodabarElement('8', new byte[] { 0, 1, 1, 0, 0, 0, 0 });
			table[9] = new CodabarElement('9', new byte[] { 1, 0, 0, 1, 0, 0, 0 });
			table[10] = new CodabarElement('-', new byte[] { 0, 0, 0, 1, 1, 0, 0 });
			table[11] = new CodabarElement('$', new byte[] { 0, 0, 1, 1, 0, 0, 0 });
			table[12] = new CodabarElement(':', new byte[] { 1, 0, 0, 0, 1, 0, 1 });
			table[13] = new CodabarElement('/', new byte[] { 1, 0, 1, 0, 0, 0, 1 });
			table[14] = new CodabarElement('.', new byte[] { 1, 0, 1, 0, 1, 0, 0 });
			table[15] = new CodabarElement('+', new byte[] { 0, 0, 1, 0, 1, 0, 1 });
			table[16] = new CodabarElement('A', new byte[] { 0, 0, 1, 1, 0, 1, 0 });
			table[17] = new CodabarElement('B', new byte[] { 0, 1, 0, 1, 0, 0, 1 });
			table[18] = new CodabarElement('C', new byte[] { 0, 0, 0, 1, 0, 1, 1 });
			table[19] = new CodabarElement('D', new byte[] { 0, 0, 0, 1, 1, 1, 0 });
			CodabarTable = table;
			// Lowercase a-d are accepted as start and stop; Value maps them to the uppercase rows.
			StartStopCharacters = new char[] {'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D'};
		}

		/// <summary>
		/// Codabar: digits and - $ : / . + between start and stop characters A-D, with the optional
		/// mod-16 check before the stop.
		/// </summary>
		internal override bool Encode()
		{
			string text = Attributes.DisplayText;
			// Fewer than two characters cannot hold both a start and a stop.
			if (text.Length < 2 || System.Array.IndexOf(StartStopCharacters, text[0]) < 0 || System.Array.IndexOf(StartStopCharacters, text[text.Length - 1]) < 0)
			{
				return false;
			}
			string data = text.Substring(1, text.Length - 2);
			// The start and stop values count toward the check sum along with the data.
			int sum = Value(text[0]) + Value(text[text.Length - 1]);
			foreach (char character in data)
			{
				int value = Value(character);
				// Refuses unknown characters, and also A-D inside the data, whose values are
				// 16-19.
				if (value < 0 || value > 15)
				{
					return false;
				}
				sum += value;
			}
			// For A12B: 16 + 17 + 1 + 2 = 36, 36 mod 16 = 4, and (16 - 4) mod 16 = 12, so the
			// check is ':'. The outer mod sends a sum divisible by 16 to row 0, not row 16.
			string check = Attributes.CalcCheck ? CodabarTable[(16 - sum % 16) % 16].Character.ToString() : "";
			string shown = data + (Attributes.ShowCheckDigit ? check : "");
			Clear(Attributes.ShowStSt ? text.Substring(0, 1) + shown + text.Substring(text.Length - 1) : shown);
			// The check goes just before the stop character, and the start and stop keep the case
			// they were typed in.
			string encoded = text.Substring(0, text.Length - 1) + check + text.Substring(text.Length - 1);
			foreach (char character in encoded)
			{
				AddCharacter(CodabarTable[Value(character)].Pattern);
			}
			Attributes.EncodedText = encoded;
			return true;
		}

		/// <summary>
		/// The character's row in CodabarTable, start and stop characters in either case; -1 when
		/// it has none.
		/// </summary>
		static int Value(char character)
		{
			return System.Array.FindIndex(CodabarTable, element => element.Character == char.ToUpperInvariant(character));
		}
	} 
}
