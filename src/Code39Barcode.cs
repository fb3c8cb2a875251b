/*
 * Encodes Code 39. Encode passes the text as both data and shown text to Encode(symbols, shown),
 * which maps each character to its row in Code39Table and sums the rows for the mod-43 check. It
 * then writes each nine-element pattern into Bars, with a narrow gap between characters. The '\0'
 * row acts as the start and stop pattern at both ends. CheckValue keeps the last computed check
 * for other callers.
 */
namespace Barcode
{
	class Code39Barcode : BarcodeBase
	{
		/// <summary>
		/// A row's index is the character's value in the check sum: digits 0-9, letters 10-35, then
		/// - . space $ / + % at 36-42. In each pattern a 1 is a wide element and a 0 a narrow one,
		/// starting with a bar.
		/// </summary>
		internal static readonly Code39Element[] Code39Table = {new Code39Element('0', new byte[]{ 0, 0, 0, 1, 1, 0, 1, 0, 0 }),
				   new Code39Element('1', new byte[]{ 1, 0, 0, 1, 0, 0, 0, 0, 1 }),
				   new Code39Element('2', new byte[]{ 0, 0, 1, 1, 0, 0, 0, 0, 1 }),
				   new Code39Element('3', new byte[]{ 1, 0, 1, 1, 0, 0, 0, 0, 0 }),
				   new Code39Element('4', new byte[]{ 0, 0, 0, 1, 1, 0, 0, 0, 1 }),
				   new Code39Element('5', new byte[]{ 1, 0, 0, 1, 1, 0, 0, 0, 0 }),
				   new Code39Element('6', new byte[]{ 0, 0, 1, 1, 1, 0, 0, 0, 0 }),
				   new Code39Element('7', new byte[]{ 0, 0, 0, 1, 0, 0, 1, 0, 1 }),
				   new Code39Element('8', new byte[]{ 1, 0, 0, 1, 0, 0, 1, 0, 0 }),
				   new Code39Element('9', new byte[]{ 0, 0, 1, 1, 0, 0, 1, 0, 0 }),
				   new Code39Element('A', new byte[]{ 1, 0, 0, 0, 0, 1, 0, 0, 1 }),
				   new Code39Element('B', new byte[]{ 0, 0, 1, 0, 0, 1, 0, 0, 1 }),
				   new Code39Element('C', new byte[]{ 1, 0, 1, 0, 0, 1, 0, 0, 0 }),
				   new Code39Element('D', new byte[]{ 0, 0, 0, 0, 1, 1, 0, 0, 1 }),
				   new Code39Element('E', new byte[]{ 1, 0, 0, 0, 1, 1, 0, 0, 0 }),
				   new Code39Element('F', new byte[]{ 0, 0, 1, 0, 1, 1, 0, 0, 0 }),
				   new Code39Element('G', new byte[]{ 0, 0, 0, 0, 0, 1, 1, 0, 1 }),
				   new Code39Element('H', new byte[]{ 1, 0, 0, 0, 0, 1, 1, 0, 0 }),
				   new Code39Element('I', new byte[]{ 0, 0, 1, 0, 0, 1, 1, 0, 0 }),
				   new Code39Element('J', new byte[]{ 0, 0, 0, 0, 1, 1, 1, 0, 0 }),
				   new Code39Element('K', new byte[]{ 1, 0, 0, 0, 0, 0, 0, 1, 1 }),
				   new Code39Element('L', new byte[]{ 0, 0, 1, 0, 0, 0, 0, 1, 1 }),
				   new Code39Element('M', new byte[]{ 1, 0, 1, 0, 0, 0, 0, 1, 0 }),
				   new Code39Element('N', new byte[]{ 0, 0, 0, 0, 1, 0, 0, 1, 1 }),
				   new Code39Element('O', new byte[]{ 1, 0, 0, 0, 1, 0, 0, 1, 0 }),
				   new Code39Element('P', new byte[]{ 0, 0, 1, 0, 1, 0, 0, 1, 0 }),
				   new Code39Element('Q', new byte[]{ 0, 0, 0, 0, 0, 0, 1, 1, 1 }),
				   new Code39Element('R', new byte[]{ 1, 0, 0, 0, 0, 0, 1, 1, 0 }),
				   new Code39Element('S', new byte[]{ 0, 0, 1, 0, 0, 0, 1, 1, 0 }),
				   new Code39Element('T', new byte[]{ 0, 0, 0, 0, 1, 0, 1, 1, 0 }),
				   new Code39Element('U', new byte[]{ 1, 1, 0, 0, 0, 0, 0, 0, 1 }),
				   new Code39Element('V', new byte[]{ 0, 1, 1, 0, 0, 0, 0, 0, 1 }),
				   new Code39Element('W', new byte[]{ 1, 1, 1, 0, 0, 0, 0, 0, 0 }),
				   new Code39Element('X', new byte[]{ 0, 1, 0, 0, 1, 0, 0, 0, 1 }),
				   new Code39Element('Y', new byte[]{ 1, 1, 0, 0, 1, 0, 0, 0, 0 }),
				   new Code39Element('Z', new byte[]{ 0, 1, 1, 0, 1, 0, 0, 0, 0 }),
				   new Code39Element('-', new byte[]{ 0, 1, 0, 0, 0, 0, 1, 0, 1 }),
				   new Code39Element('.', new byte[]{ 1, 1, 0, 0, 0, 0, 1, 0, 0 }),
				   new Code39Element(' ', new byte[]{ 0, 1, 1, 0, 0, 0, 1, 0, 0 }),
				   new Code39Element('$', new byte[]{ 0, 1, 0, 1, 0, 1, 0, 0, 0 }),
				   new Code39Element('/', new byte[]{ 0, 1, 0, 1, 0, 0, 0, 1, 0 }),
				   new Code39Element('+', new byte[]{ 0, 1, 0, 0, 0, 1, 0, 1, 0 }),
				   new Code39Element('%', new byte[]{ 0, 0, 0, 1, 0, 1, 0, 1, 0 }),
				   new Code39Element('\0',new byte[]{ 0, 1, 0, 0, 1, 0, 1, 0, 0 })};
		/// <summary>
		/// Pairs a character with its pattern, which AddCharacter turns into Wide and Narrow
		/// elements.
		/// </summary>
		internal class Code39Element
		{
			internal char Character;
			internal byte[] Pattern;
			internal Code39Element(char character, byte[] pattern)
			{
				this.Character = character;
				this.Pattern = pattern;
			}
		}
		/// <summary>
		/// Written before CalcCheck is consulted, so it holds the check value whether or not the
		/// check is encoded.
		/// </summary>
		internal byte CheckValue;

		public Code39Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// Code 39: its characters between the '*' start and stop, with the optional mod-43 check.
		/// </summary>
		internal override bool Encode()
		{
			return Encode(Attributes.DisplayText, Attributes.DisplayText);
		}

		/// <summary>
		/// Encodes symbols, each a Code 39 character, showing shown as their text.
		/// </summary>
		internal bool Encode(string symbols, string shown)
		{
			// Empty text has nothing to encode and is refused.
			if (symbols.Length == 0)
			{
				return false;
			}
			int sum = 0;
			foreach (char symbol in symbols)
			{
				int value = Value(symbol);
				// A NUL would select the start/stop row, so it is refused just like a character
				// missing from the table, such as a lowercase letter.
				if (value < 0 || symbol == '\0')
				{
					return false;
				}
				sum += value;
			}
			// For AB: 10 + 11 = 21, and 21 mod 43 = 21, which is the row of 'L'.
			CheckValue = (byte)(sum % 43);
			string check = Attributes.CalcCheck ? Code39Table[CheckValue].Character.ToString() : "";
			string text = shown + (Attributes.ShowCheckDigit ? check : "");
			// ShowStSt shows '*' at both ends to stand for the start and stop patterns.
			Clear(Attributes.ShowStSt ? "*" + text + "*" : text);
			// The bars carry the check whenever CalcCheck is set, whatever ShowCheckDigit says.
			foreach (char symbol in "\0" + symbols + check + "\0")
			{
				AddCharacter(Code39Table[Value(symbol)].Pattern);
			}
			// EncodedText leaves out the start and stop characters.
			Attributes.EncodedText = symbols + check;
			return true;
		}

		/// <summary>
		/// The character's value, its row in Code39Table; -1 when it has none.
		/// </summary>
		static int Value(char symbol)
		{
			return System.Array.FindIndex(Code39Table, element => element.Character == symbol);
		}
	} 
}
