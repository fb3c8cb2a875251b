/*
 * Encodes Code 128 and is the base that Gs128Barcode builds on through ApplicationIdBase.
 * Encode(data, shown, charSet) turns data into symbol values in one fixed set. With C128Auto it
 * instead picks the start set and inserts code-switch and shift symbols. It then appends the
 * mod-103 check and the stop and expands each value into six widths from WidthTable. Digits,
 * ControlFirst and Value are the helpers the automatic choice rests on.
 */
using Barcodes.Barcode;

namespace Barcode
{
	class WidthPatternBase : BarcodeBase
	{
		/// <summary>
		/// Entries run from 1 to 4. CheckValue is a byte, so it can only reach the first 256
		/// positions of this table.
		/// </summary>
		internal static readonly byte[] WidthTable = { 2, 1, 2, 2, 2, 2, 2, 2, 2, 1, 2, 2, 2, 2, 2, 2, 2, 1,
						       1, 2, 1, 2, 2, 3, 1, 2, 1, 3, 2, 2, 1, 3, 1, 2, 2, 2,
						       1, 2, 2, 2, 1, 3, 1, 2, 2, 3, 1, 2, 1, 3, 2, 2, 1, 2,
						       2, 2, 1, 2, 1, 3, 2, 2, 1, 3, 1, 2, 2, 3, 1, 2, 1, 2,
						       1, 1, 2, 2, 3, 2, 1, 2, 2, 1, 3, 2, 1, 2, 2, 2, 3, 1,
						       1, 1, 3, 2, 2, 2, 1, 2, 3, 1, 2, 2, 1, 2, 3, 2, 2, 1,
						       2, 2, 3, 2, 1, 1, 2, 2, 1, 1, 3, 2, 2, 2, 1, 2, 3, 1,
						       2, 1, 3, 2, 1, 2, 2, 2, 3, 1, 1, 2, 3, 1, 2, 1, 3, 1,
						       3, 1, 1, 2, 2, 2, 3, 2, 1, 1, 2, 2, 3, 2, 1, 2, 2, 1,
						       3, 1, 2, 2, 1, 2, 3, 2, 2, 1, 1, 2, 3, 2, 2, 2, 1, 1,
						       2, 1, 2, 1, 2, 3, 2, 1, 2, 3, 2, 1, 2, 3, 2, 1, 2, 1,
						       1, 1, 1, 3, 2, 3, 1, 3, 1, 1, 2, 3, 1, 3, 1, 3, 2, 1,
						       1, 1, 2, 3, 1, 3, 1, 3, 2, 1, 1, 3, 1, 3, 2, 3, 1, 1,
						       2, 1, 1, 3, 1, 3, 2, 3, 1, 1, 1, 3, 2, 3, 1, 3, 1, 1,
						       1, 1, 2, 1, 3, 3, 1, 1, 2, 3, 3, 1, 1, 3, 2, 1, 3, 1,
						       1, 1, 3, 1, 2, 3, 1, 1, 3, 3, 2, 1, 1, 3, 3, 1, 2, 1,
						       3, 1, 3, 1, 2, 1, 2, 1, 1, 3, 3, 1, 2, 3, 1, 1, 3, 1,
						       2, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1, 1, 2, 1, 3, 1, 3, 1,
						       3, 1, 1, 1, 2, 3, 3, 1, 1, 3, 2, 1, 3, 3, 1, 1, 2, 1,
						       3, 1, 2, 1, 1, 3, 3, 1, 2, 3, 1, 1, 3, 3, 2, 1, 1, 1,
						       3, 1, 4, 1, 1, 1, 2, 2, 1, 4, 1, 1, 4, 3, 1, 1, 1, 1,
						       1, 1, 1, 2, 2, 4, 1, 1, 1, 4, 2, 2, 1, 2, 1, 1, 2, 4,
						       1, 2, 1, 4, 2, 1, 1, 4, 1, 1, 2, 2, 1, 4, 1, 2, 2, 1,
						       1, 1, 2, 2, 1, 4, 1, 1, 2, 4, 1, 2, 1, 2, 2, 1, 1, 4,
						       1, 2, 2, 4, 1, 1, 1, 4, 2, 1, 1, 2, 1, 4, 2, 2, 1, 1,
						       2, 4, 1, 2, 1, 1, 2, 2, 1, 1, 1, 4, 4, 1, 3, 1, 1, 1, 
						       2, 4, 1, 1, 1, 2, 1, 3, 4, 1, 1, 1, 1, 1, 1, 2, 4, 2,
						       1, 2, 1, 1, 4, 2, 1, 2, 1, 2, 4, 1, 1, 1, 4, 2, 1, 2,
						       1, 2, 4, 1, 1, 2, 1, 2, 4, 2, 1, 1, 4, 1, 1, 2, 1, 2,
						       4, 2, 1, 1, 1, 2, 4, 2, 1, 2, 1, 1, 2, 1, 2, 1, 4, 1,
						       2, 1, 4, 1, 2, 1, 4, 1, 2, 1, 2, 1, 1, 1, 1, 1, 4, 3,
						       1, 1, 1, 3, 4, 1, 1, 3, 1, 1, 4, 1, 1, 1, 4, 1, 1, 3,
						       1, 1, 4, 3, 1, 1, 4, 1, 1, 1, 1, 3, 4, 1, 1, 3, 1, 1,
						       1, 1, 3, 1, 4, 1, 1, 1, 4, 1, 3, 1, 3, 1, 1, 1, 4, 1,
						       4, 1, 1, 1, 3, 1, 2, 1, 1, 4, 1, 2, 2, 1, 1, 2, 1, 4,
						       2, 1, 1, 2, 3, 2, 2, 3, 3, 1, 1, 1};

		/// <summary>
		/// Below 103 after each successful Encode, since it is the sum mod 103.
		/// </summary>
		internal byte CheckValue;

		public WidthPatternBase(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}

		/// <summary>
		/// Stands in the data for FNC1, a character no set holds.
		/// </summary>
		internal const char Function1 = (char)0xF1;

		/// <summary>
		/// Symbol values: 99, 100 and 101 switch to set C, B and A; 98 shifts one character; 103 is
		/// Start A and 106 is Stop.
		/// </summary>
		const int CodeC = 99, CodeB = 100, CodeA = 101, Shift = 98, StartA = 103, Stop = 106;

		/// <summary>
		/// Code 128 in Code128CharSet.
		/// </summary>
		internal override bool Encode()
		{
			// The shown text passes through Printable, so control characters can display as names
			// while the data stays raw.
			return Encode(Attributes.DisplayText, Printable(Attributes.DisplayText), Attributes.Code128CharSet);
		}

		/// <summary>
		/// Encodes data in the set given, or with C128Auto starting and switching sets for the
		/// shortest symbol; the mod-103 check symbol's value is kept in CheckValue.
		/// </summary>
		internal bool Encode(string data, string shown, Code128CharSets charSet)
		{
			if (data.Length == 0)
			{
				return false;
			}
			bool auto = charSet == Code128CharSets.C128Auto;
			int first = 0;
			// Leading FNC1 characters don't steer the start set, so the choice looks at the first
			// real character.
			while (first < data.Length && data[first] == Function1)
			{
				first++;
			}
			// Auto starts in C on four or more leading digits, or on exactly two digits that end
			// the data. Otherwise it starts in A if a control character comes before any lowercase
			// one, and in B if not; 12345 starts in C.
			int set = auto ? (Digits(data, first) >= 4 || Digits(data, first) == 2 && first + 2 == data.Length ? CodeC : ControlFirst(data, first)) : charSet == Code128CharSets.C128A ? CodeA : charSet == Code128CharSets.C128B ? CodeB : CodeC;
			System.Collections.Generic.List<int> values = new System.Collections.Generic.List<int>();
			// StartA + 1 and StartA + 2 are Start B and Start C, values 104 and 105.
			values.Add(set == CodeC ? StartA + 2 : set == CodeB ? StartA + 1 : StartA);
			for (int index = 0; index < data.Length; )
			{
				if (data[index] == Function1)
				{
					// Value 102 stands for FNC1 in all three sets.
					values.Add(102);
					index++;
				}
				else if (set == CodeC && Digits(data, index) >= 2)
				{
					// Two digits become one value: "34" gives 34.
					values.Add(int.Parse(data.Substring(index, 2)));
					index += 2;
				}
				else if (auto && (set == CodeC || Digits(data, index) >= 4 && Digits(data, index) % 2 == 0))
				{
					// Leaving C when fewer than two digits remain goes to A or B by ControlFirst.
					// Entering C needs an even run of at least four digits, so an odd run first
					// encodes one digit in A or B. For example, 12345 gives 105, 12, 34, 100, 21.
					set = set == CodeC ? ControlFirst(data, index) : CodeC;
					// The new set's number is its switch symbol. The index is not advanced, so the
					// same character is encoded in the new set on the next pass.
					values.Add(set);
				}
				else if (set != CodeC && Value(data[index], set) >= 0)
				{
					values.Add(Value(data[index], set));
					index++;
				}
				else if (auto && Value(data[index], CodeA + CodeB - set) >= 0)
				{
					// CodeA + CodeB - set is the other one of A and B: 201 - 101 = 100.
					int other = CodeA + CodeB - set;
					// Shift for one character when the text after it would still choose the
					// current set; otherwise latch to the other set and encode the character there
					// on the next pass.
					if (ControlFirst(data, index + 1) == set)
					{
						values.Add(Shift);
						values.Add(Value(data[index], other));
						index++;
					}
					else
					{
						values.Add(other);
						set = other;
					}
				}
				else
				{
					// A fixed set refuses characters it cannot hold, and set C refuses an odd
					// digit and any non-digit other than FNC1. Auto refuses characters that
					// neither A nor B holds, which are codes 128 and above.
					return false;
				}
			}
			// The start value has weight 1, and each later symbol's weight is its position: 105 +
			// 12 * 1 + 34 * 2 + 100 * 3 + 21 * 4 = 569, and 569 mod 103 = 54.
			int sum = values[0];
			for (int index = 1; index < values.Count; index++)
			{
				sum += values[index] * index;
			}
			CheckValue = (byte)(sum % 103);
			values.Add(CheckValue);
			values.Add(Stop);
			Clear(shown);
			foreach (int value in values)
			{
				for (int index = 0; index < 6; index++)
				{
					// Each value's six widths, three bars and three spaces, start at value * 6 in
					// WidthTable.
					Bars.Add(WidthTable[value * 6 + index]);
				}
			}
			// The stop's closing bar, two modules wide, comes after the six widths of value 106.
			Bars.Add(TwoModules);
			// EncodedText keeps FNC1 as Function1 characters.
			Attributes.EncodedText = data;
			return true;
		}

		/// <summary>
		/// The count of digits from index on.
		/// </summary>
		static int Digits(string data, int index)
		{
			int count = 0;
			// Counts only ASCII digits and stops at the end of data, so an index at or past the
			// end gives 0.
			while (index + count < data.Length && data[index + count] >= '0' && data[index + count] <= '9')
			{
				count++;
			}
			return count;
		}

		/// <summary>
		/// CodeA when a control character comes before any lower-case one from index on, else
		/// CodeB.
		/// </summary>
		static int ControlFirst(string data, int index)
		{
			// The first decisive character settles the choice, while digits, uppercase letters and
			// punctuation leave it open; from AB\x01c it returns CodeA.
			for (; index < data.Length; index++)
			{
				if (data[index] < 32)
				{
					return CodeA;
				}
				if (data[index] >= 96 && data[index] <= 127)
				{
					return CodeB;
				}
			}
			// With nothing decisive, as in plain digits or uppercase letters, the result is B.
			return CodeB;
		}

		/// <summary>
		/// The character's value in set A or B; -1 when that set lacks it.
		/// </summary>
		static int Value(char character, int set)
		{
			if (set == CodeA)
			{
				// In set A, codes 0-31 map to 64-95 and codes 32-95 to 0-63; lowercase letters and
				// anything higher are absent.
				return character < 32 ? character + 64 : character < 96 ? character - 32 : -1;
			}
			// Set B holds codes 32-127 as 0-95, so control characters and codes 128 and up,
			// Function1 among them, give -1.
			return character >= 32 && character < 128 ? character - 32 : -1;
		}
	} 
}
