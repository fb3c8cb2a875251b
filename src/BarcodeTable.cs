/*
 * Turns the display text into a list of integer values through a fixed 128-row table and hands
 * them to the inherited Encode overload. A static constructor builds the table once. The instance
 * constructor adds nothing to what the base constructor does. Encode walks the text one character
 * at a time and uses each character's numeric value as the row index. It appends one or two values
 * per character and stops with false at the first character above 127.
 */
namespace Barcode
{
	/// <summary>
	/// Extended-character table for a barcode type built on Code93Barcode. This class adds the
	/// table and the encoding through it; the constructor passes the attributes to the base
	/// unchanged.
	/// </summary>
	internal class BarcodeTable : Code93Barcode
	{
		/// <summary>
		/// One table row: a character code and its pattern of one or two values. Encode reads only
		/// Pattern and never reads Code.
		/// </summary>
		internal class CodeEntry
		{
			/// <summary>
			/// The row's position in Table decides which input character uses it, not this value.
			/// In the first 32 rows the two differ: row 10 holds 16 here, and row 30 holds 48.
			/// </summary>
			internal char Code;

			/// <summary>
			/// Every row has exactly two bytes. Encode always adds the first and adds the second
			/// only when it is non-zero, so a 0 in the second slot marks a one-value row. Encode
			/// reads both slots without checking the length, so any new row needs two elements.
			/// </summary>
			internal byte[] Pattern;

			/// <summary>
			/// Stores the array reference as given. Each row in Table is built with its own array.
			/// </summary>
			internal CodeEntry(char code, byte[] pattern)
			{
				this.Code = code;
				this.Pattern = pattern;
			}
		}

		/// <summary>
		/// Indexed directly by character value, so it must hold rows for 0 to 127 in that order. It
		/// has 128 rows, and the check in Encode keeps every lookup in range. The readonly modifier
		/// fixes only the array reference; rows and their patterns can still be changed in place.
		/// </summary>
		internal static readonly BarcodeTable.CodeEntry[] Table;

		/// <summary>
		/// Passes the attributes straight to the base constructor and sets nothing itself, so any
		/// state Encode reads through Attributes comes from the base.
		/// </summary>
		public BarcodeTable(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib)
		{
		}

		/// <summary>
		/// The runtime runs this once, before the first instance is created or Table is first read,
		/// so Encode never finds Table null.
		/// </summary>
		static BarcodeTable()
		{
			// Worked example: row 65 holds {10, 0} and row 97 holds {46, 10}, so the text "Aa"
			// produces the values 10, 46, 10.
			BarcodeTable.Table = new BarcodeTable.CodeEntry[]
			{
				new BarcodeTable.CodeEntry((char)0, new byte[] { 44, 30 }),
				new BarcodeTable.CodeEntry((char)1, new byte[] { 43, 10 }),
				new BarcodeTable.CodeEntry((char)2, new byte[] { 43, 11 }),
				new BarcodeTable.CodeEntry((char)3, new byte[] { 43, 12 }),
				new BarcodeTable.CodeEntry((char)4, new byte[] { 43, 13 }),
				new BarcodeTable.CodeEntry((char)5, new byte[] { 43, 14 }),
				new BarcodeTable.CodeEntry((char)6, new byte[] { 43, 15 }),
				new BarcodeTable.CodeEntry((char)7, new byte[] { 43, 16 }),
				new BarcodeTable.CodeEntry((char)8, new byte[] { 43, 17 }),
				new BarcodeTable.CodeEntry((char)9, new byte[] { 43, 18 }),
				new BarcodeTable.CodeEntry((char)16, new byte[] { 43, 19 }),
				new BarcodeTable.CodeEntry((char)17, new byte[] { 43, 20 }),
				new BarcodeTable.CodeEntry((char)18, new byte[] { 43, 21 }),
				new BarcodeTable.CodeEntry((char)19, new byte[] { 43, 22 }),
				new BarcodeTable.CodeEntry((char)20, new byte[] { 43, 23 }),
				new BarcodeTable.CodeEntry((char)21, new byte[] { 43, 24 }),
				new BarcodeTable.CodeEntry((char)22, new byte[] { 43, 25 }),
				new BarcodeTable.CodeEntry((char)23, new byte[] { 43, 26 }),
				new BarcodeTable.CodeEntry((char)24, new byte[] { 43, 27 }),
				new BarcodeTable.CodeEntry((char)25, new byte[] { 43, 28 }),
				new BarcodeTable.CodeEntry((char)32, new byte[] { 43, 29 }),
				new BarcodeTable.CodeEntry((char)33, new byte[] { 43, 30 }),
				new BarcodeTable.CodeEntry((char)34, new byte[] { 43, 31 }),
				new BarcodeTable.CodeEntry((char)35, new byte[] { 43, 32 }),
				new BarcodeTable.CodeEntry((char)36, new byte[] { 43, 33 }),
				new BarcodeTable.CodeEntry((char)37, new byte[] { 43, 34 }),
				new BarcodeTable.CodeEntry((char)38, new byte[] { 43, 35 }),
				new BarcodeTable.CodeEntry((char)39, new byte[] { 44, 10 }),
				new BarcodeTable.CodeEntry((char)40, new byte[] { 44, 11 }),
				new BarcodeTable.CodeEntry((char)41, new byte[] { 44, 12 }),
				new BarcodeTable.CodeEntry((char)48, new byte[] { 44, 13 }),
				new BarcodeTable.CodeEntry((char)49, new byte[] { 44, 14 }),
				new BarcodeTable.CodeEntry((char)32, new byte[] { 38, 0 }),
				new BarcodeTable.CodeEntry((char)33, new byte[] { 45, 10 }),
				new BarcodeTable.CodeEntry((char)34, new byte[] { 45, 11 }),
				new BarcodeTable.CodeEntry((char)35, new byte[] { 45, 12 }),
				new BarcodeTable.CodeEntry((char)36, new byte[] { 39, 0 }),
				new BarcodeTable.CodeEntry((char)37, new byte[] { 42, 0 }),
				new BarcodeTable.CodeEntry((char)38, new byte[] { 45, 15 }),
				new BarcodeTable.CodeEntry((char)39, new byte[] { 45, 16 }),
				new BarcodeTable.CodeEntry((char)40, new byte[] { 45, 17 }),
				new BarcodeTable.CodeEntry((char)41, new byte[] { 45, 18 }),
				new BarcodeTable.CodeEntry((char)42, new byte[] { 45, 19 }),
				new BarcodeTable.CodeEntry((char)43, new byte[] { 41, 0 }),
				new BarcodeTable.CodeEntry((char)44, new byte[] { 45, 21 }),
				new BarcodeTable.CodeEntry((char)45, new byte[] { 36, 0 }),
				new BarcodeTable.CodeEntry((char)46, new byte[] { 37, 0 }),
				new BarcodeTable.CodeEntry((char)47, new byte[] { 40, 0 }),
				new BarcodeTable.CodeEntry((char)48, new byte[] { 0, 0 }),
				new BarcodeTable.CodeEntry((char)49, new byte[] { 1, 0 }),
				new BarcodeTable.CodeEntry((char)50, new byte[] { 2, 0 }),
				new BarcodeTable.CodeEntry((char)51, new byte[] { 3, 0 }),
				new BarcodeTable.CodeEntry((char)52, new byte[] { 4, 0 }),
				new BarcodeTable.CodeEntry((char)53, new byte[] { 5, 0 }),
				new BarcodeTable.CodeEntry((char)54, new byte[] { 6, 0 }),
				new BarcodeTable.CodeEntry((char)55, new byte[] { 7, 0 }),
				new BarcodeTable.CodeEntry((char)56, new byte[] { 8, 0 }),
				new BarcodeTable.CodeEntry((char)57, new byte[] { 9, 0 }),
				new BarcodeTable.CodeEntry((char)58, new byte[] { 45, 35 }),
				new BarcodeTable.CodeEntry((char)59, new byte[] { 44, 15 }),
				new BarcodeTable.CodeEntry((char)60, new byte[] { 44, 16 }),
				new BarcodeTable.CodeEntry((char)61, new byte[] { 44, 17 }),
				new BarcodeTable.CodeEntry((char)62, new byte[] { 44, 18 }),
				new BarcodeTable.CodeEntry((char)63, new byte[] { 44, 19 }),
				new BarcodeTable.CodeEntry((char)64, new byte[] { 44, 31 }),
				new BarcodeTable.CodeEntry((char)65, new byte[] { 10, 0 }),
				new BarcodeTable.CodeEntry((char)66, new byte[] { 11, 0 }),
				new BarcodeTable.CodeEntry((char)67, new byte[] { 12, 0 }),
				new BarcodeTable.CodeEntry((char)68, new byte[] { 13, 0 }),
				new BarcodeTable.CodeEntry((char)69, new byte[] { 14, 0 }),
				new BarcodeTable.CodeEntry((char)70, new byte[] { 15, 0 }),
				new BarcodeTable.CodeEntry((char)71, new byte[] { 16, 0 }),
				new BarcodeTable.CodeEntry((char)72, new byte[] { 17, 0 }),
				new BarcodeTable.CodeEntry((char)73, new byte[] { 18, 0 }),
				new BarcodeTable.CodeEntry((char)74, new byte[] { 19, 0 }),
				new BarcodeTable.CodeEntry((char)75, new byte[] { 20, 0 }),
				new BarcodeTable.CodeEntry((char)76, new byte[] { 21, 0 }),
				new BarcodeTable.CodeEntry((char)77, new byte[] { 22, 0 }),
				new BarcodeTable.CodeEntry((char)78, new byte[] { 23, 0 }),
				new BarcodeTable.CodeEntry((char)79, new byte[] { 24, 0 }),
				new BarcodeTable.CodeEntry((char)80, new byte[] { 25, 0 }),
				new BarcodeTable.CodeEntry((char)81, new byte[] { 26, 0 }),
				new BarcodeTable.CodeEntry((char)82, new byte[] { 27, 0 }),
				new BarcodeTable.CodeEntry((char)83, new byte[] { 28, 0 }),
				new BarcodeTable.CodeEntry((char)84, new byte[] { 29, 0 }),
				new BarcodeTable.CodeEntry((char)85, new byte[] { 30, 0 }),
				new BarcodeTable.CodeEntry((char)86, new byte[] { 31, 0 }),
				new BarcodeTable.CodeEntry((char)87, new byte[] { 32, 0 }),
				new BarcodeTable.CodeEntry((char)88, new byte[] { 33, 0 }),
				new BarcodeTable.CodeEntry((char)89, new byte[] { 34, 0 }),
				new BarcodeTable.CodeEntry((char)90, new byte[] { 35, 0 }),
				new BarcodeTable.CodeEntry((char)91, new byte[] { 44, 20 }),
				new BarcodeTable.CodeEntry((char)92, new byte[] { 44, 21 }),
				new BarcodeTable.CodeEntry((char)93, new byte[] { 44, 22 }),
				new BarcodeTable.CodeEntry((char)94, new byte[] { 44, 23 }),
				new BarcodeTable.CodeEntry((char)95, new byte[] { 44, 24 }),
				new BarcodeTable.CodeEntry((char)96, new byte[] { 44, 32 }),
				new BarcodeTable.CodeEntry((char)97, new byte[] { 46, 10 }),
				new BarcodeTable.CodeEntry((char)98, new byte[] { 46, 11 }),
				new BarcodeTable.CodeEntry((char)99, new byte[] { 46, 12 }),
				new BarcodeTable.CodeEntry((char)100, new byte[] { 46, 13 }),
				new BarcodeTable.CodeEntry((char)101, new byte[] { 46, 14 }),
				new BarcodeTable.CodeEntry((char)102, new byte[] { 46, 15 }),
				new BarcodeTable.CodeEntry((char)103, new byte[] { 46, 16 }),
				new BarcodeTable.CodeEntry((char)104, new byte[] { 46, 17 }),
				new BarcodeTable.CodeEntry((char)105, new byte[] { 46, 18 }),
				new BarcodeTable.CodeEntry((char)106, new byte[] { 46, 19 }),
				new BarcodeTable.CodeEntry((char)107, new byte[] { 46, 20 }),
				new BarcodeTable.CodeEntry((char)108, new byte[] { 46, 21 }),
				new BarcodeTable.CodeEntry((char)109, new byte[] { 46, 22 }),
				new BarcodeTable.CodeEntry((char)110, new byte[] { 46, 23 }),
				new BarcodeTable.CodeEntry((char)111, new byte[] { 46, 24 }),
				new BarcodeTable.CodeEntry((char)112, new byte[] { 46, 25 }),
				new BarcodeTable.CodeEntry((char)113, new byte[] { 46, 26 }),
				new BarcodeTable.CodeEntry((char)114, new byte[] { 46, 27 }),
				new BarcodeTable.CodeEntry((char)115, new byte[] { 46, 28 }),
				new BarcodeTable.CodeEntry((char)116, new byte[] { 46, 29 }),
				new BarcodeTable.CodeEntry((char)117, new byte[] { 46, 30 }),
				new BarcodeTable.CodeEntry((char)118, new byte[] { 46, 31 }),
				new BarcodeTable.CodeEntry((char)119, new byte[] { 46, 32 }),
				new BarcodeTable.CodeEntry((char)120, new byte[] { 46, 33 }),
				new BarcodeTable.CodeEntry((char)121, new byte[] { 46, 34 }),
				new BarcodeTable.CodeEntry((char)122, new byte[] { 46, 35 }),
				new BarcodeTable.CodeEntry((char)123, new byte[] { 44, 25 }),
				new BarcodeTable.CodeEntry((char)124, new byte[] { 44, 26 }),
				new BarcodeTable.CodeEntry((char)125, new byte[] { 44, 27 }),
				new BarcodeTable.CodeEntry((char)126, new byte[] { 44, 28 }),
				new BarcodeTable.CodeEntry((char)127, new byte[] { 44, 29 })
			};
		}

		/// <summary>
		/// Code 93 Extended: each character code 0-127 by its index in Table, one or two values.
		/// </summary>
		internal override bool Encode()
		{
			// A new list on each call, so no values carry over from an earlier call or from a call
			// that returned false.
			System.Collections.Generic.List<int> values = new System.Collections.Generic.List<int>();
			// An empty text leaves the list empty and still reaches the base Encode. A null text
			// makes the foreach throw a NullReferenceException.
			foreach (char character in Attributes.DisplayText)
			{
				// A char is unsigned, so only the upper bound needs checking. Every value from 0
				// to 127 has a row.
				if (character > 127)
				{
					// Returns before the base Encode runs, and the values gathered so far are
					// dropped. For example, "AB" followed by 'é' (233) yields false with nothing
					// encoded.
					return false;
				}
				// The character converts implicitly to its numeric index. For example, '0' (48)
				// selects row 48, which holds {0, 0}.
				byte[] pattern = Table[character].Pattern;
				values.Add(pattern[0]);
				// Row 48 ('0') holds {0, 0}, so it contributes the single value 0. Row 0 holds
				// {44, 30}, so character 0 contributes both 44 and 30.
				if (pattern[1] != 0)
				{
					values.Add(pattern[1]);
				}
			}
			// Hands over the collected values together with the result of Printable for the same
			// text. What this method returns comes from that overload.
			return Encode(values, Printable(Attributes.DisplayText));
		}
	} 
}
