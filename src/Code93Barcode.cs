/*
 * Encodes Code 93. Encode maps each character to the first row of Code93Table that holds it and
 * passes the row values to Encode(values, shown). That method appends the C and K check values,
 * then writes the start row, each value's six module widths and the stop row, and closes with a
 * one-module bar. Callers that already hold row values, including the second $ % / + rows, can
 * call Encode(values, shown) directly.
 */
namespace Barcode
{
	class Code93Barcode : BarcodeBase
	{
		/// <summary>
		/// Rows 0-42 are the characters typed directly. Rows 43-46 are a second set of $ % / + rows
		/// that Encode() never picks, since FindIndex returns the first match. Rows 47 and 48 are
		/// the start and stop patterns. Each row lists six module widths, bar first.
		/// </summary>
		internal static readonly Code93Element[] Code93Table = { new Code93Element('0', new byte[] { 1, 3, 1, 1, 1, 2 }),
				     new Code93Element('1', new byte[] { 1, 1, 1, 2, 1, 3 }),
				     new Code93Element('2', new byte[] { 1, 1, 1, 3, 1, 2 }),
				     new Code93Element('3', new byte[] { 1, 1, 1, 4, 1, 1 }),
				     new Code93Element('4', new byte[] { 1, 2, 1, 1, 1, 3 }),
				     new Code93Element('5', new byte[] { 1, 2, 1, 2, 1, 2 }),
				     new Code93Element('6', new byte[] { 1, 2, 1, 3, 1, 1 }),
				     new Code93Element('7', new byte[] { 1, 1, 1, 1, 1, 4 }),
				     new Code93Element('8', new byte[] { 1, 3, 1, 2, 1, 1 }),
				     new Code93Element('9', new byte[] { 1, 4, 1, 1, 1, 1 }),
				     new Code93Element('A', new byte[] { 2, 1, 1, 1, 1, 3 }),
				     new Code93Element('B', new byte[] { 2, 1, 1, 2, 1, 2 }),
				     new Code93Element('C', new byte[] { 2, 1, 1, 3, 1, 1 }),
				     new Code93Element('D', new byte[] { 2, 2, 1, 1, 1, 2 }),
				     new Code93Element('E', new byte[] { 2, 2, 1, 2, 1, 1 }),
				     new Code93Element('F', new byte[] { 2, 3, 1, 1, 1, 1 }),
				     new Code93Element('G', new byte[] { 1, 1, 2, 1, 1, 3 }),
				     new Code93Element('H', new byte[] { 1, 1, 2, 2, 1, 2 }),
				     new Code93Element('I', new byte[] { 1, 1, 2, 3, 1, 1 }),
				     new Code93Element('J', new byte[] { 1, 2, 2, 1, 1, 2 }),
				     new Code93Element('K', new byte[] { 1, 3, 2, 1, 1, 1 }),
				     new Code93Element('L', new byte[] { 1, 1, 1, 1, 2, 3 }),
				     new Code93Element('M', new byte[] { 1, 1, 1, 2, 2, 2 }),
				     new Code93Element('N', new byte[] { 1, 1, 1, 3, 2, 1 }),
				     new Code93Element('O', new byte[] { 1, 2, 1, 1, 2, 2 }),
				     new Code93Element('P', new byte[] { 1, 3, 1, 1, 2, 1 }),
				     new Code93Element('Q', new byte[] { 2, 1, 2, 1, 1, 2 }),
				     new Code93Element('R', new byte[] { 2, 1, 2, 2, 1, 1 }),
				     new Code93Element('S', new byte[] { 2, 1, 1, 1, 2, 2 }),
				     new Code93Element('T', new byte[] { 2, 1, 1, 2, 2, 1 }),
				     new Code93Element('U', new byte[] { 2, 2, 1, 1, 2, 1 }),
				     new Code93Element('V', new byte[] { 2, 2, 2, 1, 1, 1 }),
				     new Code93Element('W', new byte[] { 1, 1, 2, 1, 2, 2 }),
				     new Code93Element('X', new byte[] { 1, 1, 2, 2, 2, 1 }),
				     new Code93Element('Y', new byte[] { 1, 2, 2, 1, 2, 1 }),
				     new Code93Element('Z', new byte[] { 1, 2, 3, 1, 1, 1 }),
				     new Code93Element('-', new byte[] { 1, 2, 1, 1, 3, 1 }),
				     new Code93Element('.', new byte[] { 3, 1, 1, 1, 1, 2 }),
				     new Code93Element(' ', new byte[] { 3, 1, 1, 2, 1, 1 }),
				     new Code93Element('$', new byte[] { 3, 2, 1, 1, 1, 1 }),
				     new Code93Element('/', new byte[] { 1, 1, 2, 1, 3, 1 }),
				     new Code93Element('+', new byte[] { 1, 1, 3, 1, 2, 1 }),
				     new Code93Element('%', new byte[] { 2, 1, 1, 1, 3, 1 }),
				     new Code93Element('$', new byte[] { 1, 2, 1, 2, 2, 1 }),
				     new Code93Element('%', new byte[] { 3, 1, 2, 1, 1, 1 }),
				     new Code93Element('/', new byte[] { 3, 1, 1, 1, 2, 1 }),
				     new Code93Element('+', new byte[] { 1, 2, 2, 2, 1, 1 }),
				     new Code93Element('\0',new byte[] { 1, 1, 1, 1, 4, 1 }),
				     new Code93Element('\0',new byte[] { 1, 1, 1, 1, 4, 1 }) };
		/// <summary>
		/// Keep the last computed check values as row numbers in Code93Table.
		/// </summary>
		internal byte CheckC, CheckK;

		internal class Code93Element
		{

			internal char Character;
			internal byte[] Pattern;

			internal Code93Element(char character, byte[] pattern)
			{
				this.Character = character;
				this.Pattern = pattern;
			}
		}

		public Code93Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// Code 93: its characters by their first row in Code93Table.
		/// </summary>
		internal override bool Encode()
		{
			System.Collections.Generic.List<int> values = new System.Collections.Generic.List<int>();
			foreach (char character in Attributes.DisplayText)
			{
				int value = System.Array.FindIndex(Code93Table, element => element.Character == character);
				// '\0' matches the start/stop rows, so it is refused as data.
				if (value < 0 || character == '\0')
				{
					return false;
				}
				values.Add(value);
			}
			return Encode(values, Attributes.DisplayText);
		}

		/// <summary>
		/// Encodes the values between the start and stop rows with the checks C (mod 47, weights
		/// 1-20 from the right) and K (weights 1-15), kept in CheckC and CheckK, and the final bar.
		/// </summary>
		internal bool Encode(System.Collections.Generic.List<int> values, string shown)
		{
			// An empty list gives no symbol.
			if (values.Count == 0)
			{
				return false;
			}
			// For AB, with values 10 and 11: C = 11 * 1 + 10 * 2 = 31, which is 'V'. K over 10,
			// 11, 31 = 31 * 1 + 11 * 2 + 10 * 3 = 83, and 83 mod 47 = 36, which is '-'.
			CheckC = Check(values, 20);
			// C is added before K is computed, so K's sum covers it; the caller's list gains both
			// entries in place.
			values.Add(CheckC);
			CheckK = Check(values, 15);
			values.Add(CheckK);
			// The shown checks use the row's character, so a check value of 43-46 shows as $ % /
			// +.
			Clear(Attributes.ShowCheckDigit ? shown + Code93Table[CheckC].Character + Code93Table[CheckK].Character : shown);
			AddModules(Code93Table[47].Pattern);
			foreach (int value in values)
			{
				AddModules(Code93Table[value].Pattern);
			}
			AddModules(Code93Table[48].Pattern);
			// Start, values and stop each add six elements, so the count is even here and this
			// lone element lands on a bar, closing the symbol.
			Bars.Add(OneModule);
			return true;
		}

		/// <summary>
		/// Weights run from 1 to maximum starting at the right, then begin again at 1; with maximum
		/// 15, the sixteenth value from the right gets weight 1.
		/// </summary>
		static byte Check(System.Collections.Generic.List<int> values, int maximum)
		{
			int sum = 0;
			for (int index = 0; index < values.Count; index++)
			{
				sum += values[values.Count - 1 - index] * (index % maximum + 1);
			}
			return (byte)(sum % 47);
		}
	} 
}
