/*
 * Encodes text by replacing each character with its entry in the static 128-entry Patterns table.
 * The joined result, together with the printable form of the text, goes to the Encode overload
 * inherited from Code39Barcode. The text comes from Attributes.DisplayText, and the attributes
 * given to the constructor pass to the base untouched. A character code above 127 stops encoding
 * with false before the base overload runs, and in every other case the base overload's result is
 * returned.
 */
namespace Barcode
{
    /// <summary>
    /// This class reuses the Code39Barcode behaviour and adds its own pattern table, through which
    /// it encodes.
    /// </summary>
    internal sealed class CharacterSetBarcode : Code39Barcode
    {
        /// <summary>
        /// Adds nothing to construction; the attributes go unchanged to Code39Barcode, which this
        /// class reads back as Attributes during Encode.
        /// </summary>
        public CharacterSetBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib)
        {
        }

        /// <summary>
        /// The pattern for a character is found by its position in this array, so the order of
        /// entries is the encoding itself. Inserting, removing or reordering an entry changes every
        /// symbol produced after it. The first 29 entries come from the DecodeText...Len4 accessors
        /// and the rest from DecodeText0Len4 through DecodeText34Len16. That gives 128 entries in all,
        /// indices 0 to 127.
        /// </summary>
        private static readonly string[] Patterns = {
					StringTable.DecodeText518Len4(), StringTable.DecodeText500Len4(), StringTable.DecodeText488Len4(), StringTable.DecodeText470Len4(), StringTable.DecodeText462Len4(),
					StringTable.DecodeText444Len4(), StringTable.DecodeText428Len4(), StringTable.DecodeText386Len4(), StringTable.DecodeText372Len4(), StringTable.DecodeText352Len4(),
					StringTable.DecodeText344Len4(), StringTable.DecodeText816Len4(), StringTable.DecodeText326Len4(), StringTable.DecodeText280Len4(), StringTable.DecodeText726Len4(),
					StringTable.DecodeText254Len4(), StringTable.DecodeText246Len4(), StringTable.DecodeText704Len4(), StringTable.DecodeText686Len4(), StringTable.DecodeText122Len4(),
					StringTable.DecodeText114Len4(), StringTable.DecodeText106Len4(), StringTable.DecodeText90Len4(), StringTable.DecodeText82Len4(), StringTable.DecodeText58Len4(),
					StringTable.DecodeText50Len4(), StringTable.DecodeText30Len4(), StringTable.DecodeText16Len4(), StringTable.DecodeText12Len4(), StringTable.DecodeText0Len4(),
					StringTable.DecodeText1482Len4(), StringTable.DecodeText1470Len4(), StringTable.DecodeText1468Len2(), StringTable.DecodeText1456Len4(), StringTable.DecodeText1452Len4(),
					StringTable.DecodeText1436Len4(), StringTable.DecodeText1432Len4(), StringTable.DecodeText1418Len4(), StringTable.DecodeText1414Len4(), StringTable.DecodeText1400Len4(),
					StringTable.DecodeText1396Len4(), StringTable.DecodeText1372Len4(), StringTable.DecodeText1368Len4(), StringTable.DecodeText1354Len4(), StringTable.DecodeText1350Len4(),
					StringTable.DecodeText1338Len2(), StringTable.DecodeText1336Len2(), StringTable.DecodeText1332Len4(), StringTable.DecodeText516Len2(), StringTable.DecodeText1320Len2(),
					StringTable.DecodeText1298Len2(), StringTable.DecodeText1286Len2(), StringTable.DecodeText1284Len2(), StringTable.DecodeText1282Len2(), StringTable.DecodeText1272Len2(),
					StringTable.DecodeText1242Len2(), StringTable.DecodeText1240Len2(), StringTable.DecodeText1228Len2(), StringTable.DecodeText1224Len4(), StringTable.DecodeText1204Len4(),
					StringTable.DecodeText1200Len4(), StringTable.DecodeText1188Len4(), StringTable.DecodeText1174Len4(), StringTable.DecodeText1162Len4(), StringTable.DecodeText1150Len4(),
					StringTable.DecodeText886Len2(), StringTable.DecodeText876Len2(), StringTable.DecodeText874Len2(), StringTable.DecodeText872Len2(), StringTable.DecodeText862Len2(),
					StringTable.DecodeText860Len2(), StringTable.DecodeText848Len2(), StringTable.DecodeText846Len2(), StringTable.DecodeText844Len2(), StringTable.DecodeText822Len2(),
					StringTable.DecodeText820Len2(), StringTable.DecodeText814Len2(), StringTable.DecodeText746Len2(), StringTable.DecodeText744Len2(), StringTable.DecodeText742Len2(),
					StringTable.DecodeText730Len2(), StringTable.DecodeText724Len2(), StringTable.DecodeText722Len2(), StringTable.DecodeText274Len2(), StringTable.DecodeText710Len2(),
					StringTable.DecodeText708Len2(), StringTable.DecodeText702Len2(), StringTable.DecodeText690Len2(), StringTable.DecodeText684Len2(), StringTable.DecodeText682Len2(),
					StringTable.DecodeText670Len2(), StringTable.DecodeText666Len4(), StringTable.DecodeText606Len4(), StringTable.DecodeText592Len4(), StringTable.DecodeText588Len4(),
					StringTable.DecodeText574Len4(), StringTable.DecodeText570Len4(), StringTable.DecodeText558Len4(), StringTable.DecodeText544Len4(), StringTable.DecodeText540Len4(),
					StringTable.DecodeText526Len4(), StringTable.DecodeText522Len4(), StringTable.DecodeText504Len4(), StringTable.DecodeText492Len4(), StringTable.DecodeText474Len4(),
					StringTable.DecodeText466Len4(), StringTable.DecodeText448Len4(), StringTable.DecodeText432Len4(), StringTable.DecodeText390Len4(), StringTable.DecodeText376Len4(),
					StringTable.DecodeText356Len4(), StringTable.DecodeText348Len4(), StringTable.DecodeText340Len4(), StringTable.DecodeText330Len4(), StringTable.DecodeText284Len4(),
					StringTable.DecodeText276Len4(), StringTable.DecodeText258Len4(), StringTable.DecodeText250Len4(), StringTable.DecodeText242Len4(), StringTable.DecodeText234Len4(),
					StringTable.DecodeText126Len4(), StringTable.DecodeText118Len4(), StringTable.DecodeText110Len4(), StringTable.DecodeText94Len4(), StringTable.DecodeText86Len4(),
					StringTable.DecodeText62Len4(), StringTable.DecodeText54Len4(), StringTable.DecodeText34Len16()
		};

        /// <summary>
        /// Code 39 Extended: each character code 0-127 as its Patterns entry of Code 39 characters.
        /// </summary>
        internal override bool Encode()
        {
            // Collects the pattern of every character in order, so the base overload receives a
            // single string for the whole text.
            System.Text.StringBuilder symbols = new System.Text.StringBuilder();
            foreach (char character in Attributes.DisplayText)
            {
                // This test guards the array index. Patterns holds 128 entries, so codes 0 to 127
                // are valid and 128 or more would throw IndexOutOfRangeException. Returning false
                // here means the partly built patterns are discarded and the base overload is
                // never called.
                if (character > 127)
                {
                    return false;
                }
                // The char converts implicitly to its numeric code, so 'A' (65) selects
                // Patterns[65]. For "AB", Patterns[65] is appended and then Patterns[66].
                symbols.Append(Patterns[character]);
            }
            // An empty DisplayText arrives here with an empty pattern string, and whether that
            // succeeds is decided by the base overload, whose result is returned as is.
            return Encode(symbols.ToString(), Printable(Attributes.DisplayText));
        }
    }
}
