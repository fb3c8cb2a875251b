namespace Barcode
{
    /// <summary>
    /// This class reuses the Code39Barcode behaviour and adds only its own pattern table.
    /// </summary>
    internal sealed class CharacterSetBarcode : Code39Barcode
    {
        public CharacterSetBarcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib)
        {
        }

        /// <summary>
        /// The pattern for a character is found by its position in this array, so the order of
        /// entries is the encoding itself. Inserting, removing or reordering an entry changes every
        /// symbol produced after it. The first 29 entries come from the DecodeText...Len4 accessors
        /// and the rest from PatternText29 through PatternText127. That gives 128 entries in all,
        /// indices 0 to 127.
        /// </summary>
        private static readonly string[] Patterns = {
					StringTable.DecodeText518Len4(), StringTable.DecodeText500Len4(), StringTable.DecodeText488Len4(), StringTable.DecodeText470Len4(), StringTable.DecodeText462Len4(),
					StringTable.DecodeText444Len4(), StringTable.DecodeText428Len4(), StringTable.DecodeText386Len4(), StringTable.DecodeText372Len4(), StringTable.DecodeText352Len4(),
					StringTable.DecodeText344Len4(), StringTable.DecodeText816Len4(), StringTable.DecodeText326Len4(), StringTable.DecodeText280Len4(), StringTable.DecodeText726Len4(),
					StringTable.DecodeText254Len4(), StringTable.DecodeText246Len4(), StringTable.DecodeText704Len4(), StringTable.DecodeText686Len4(), StringTable.DecodeText122Len4(),
					StringTable.DecodeText114Len4(), StringTable.DecodeText106Len4(), StringTable.DecodeText90Len4(), StringTable.DecodeText82Len4(), StringTable.DecodeText58Len4(),
					StringTable.DecodeText50Len4(), StringTable.DecodeText30Len4(), StringTable.DecodeText16Len4(), StringTable.DecodeText12Len4(), StringTable.PatternText29(),
					StringTable.PatternText30(), StringTable.PatternText31(), StringTable.PatternText32(), StringTable.PatternText33(), StringTable.PatternText34(),
					StringTable.PatternText35(), StringTable.PatternText36(), StringTable.PatternText37(), StringTable.PatternText38(), StringTable.PatternText39(),
					StringTable.PatternText40(), StringTable.PatternText41(), StringTable.PatternText42(), StringTable.PatternText43(), StringTable.PatternText44(),
					StringTable.PatternText45(), StringTable.PatternText46(), StringTable.PatternText47(), StringTable.PatternText48(), StringTable.PatternText49(),
					StringTable.PatternText50(), StringTable.PatternText51(), StringTable.PatternText52(), StringTable.PatternText53(), StringTable.PatternText54(),
					StringTable.PatternText55(), StringTable.PatternText56(), StringTable.PatternText57(), StringTable.PatternText58(), StringTable.PatternText59(),
					StringTable.PatternText60(), StringTable.PatternText61(), StringTable.PatternText62(), StringTable.PatternText63(), StringTable.PatternText64(),
					StringTable.PatternText65(), StringTable.PatternText66(), StringTable.PatternText67(), StringTable.PatternText68(), StringTable.PatternText69(),
					StringTable.PatternText70(), StringTable.PatternText71(), StringTable.PatternText72(), StringTable.PatternText73(), StringTable.PatternText74(),
					StringTable.PatternText75(), StringTable.PatternText76(), StringTable.PatternText77(), StringTable.PatternText78(), StringTable.PatternText79(),
					StringTable.PatternText80(), StringTable.PatternText81(), StringTable.PatternText82(), StringTable.PatternText83(), StringTable.PatternText84(),
					StringTable.PatternText85(), StringTable.PatternText86(), StringTable.PatternText87(), StringTable.PatternText88(), StringTable.PatternText89(),
					StringTable.PatternText90(), StringTable.PatternText91(), StringTable.PatternText92(), StringTable.PatternText93(), StringTable.PatternText94(),
					StringTable.PatternText95(), StringTable.PatternText96(), StringTable.PatternText97(), StringTable.PatternText98(), StringTable.PatternText99(),
					StringTable.PatternText100(), StringTable.PatternText101(), StringTable.PatternText102(), StringTable.PatternText103(), StringTable.PatternText104(),
					StringTable.PatternText105(), StringTable.PatternText106(), StringTable.PatternText107(), StringTable.PatternText108(), StringTable.PatternText109(),
					StringTable.PatternText110(), StringTable.PatternText111(), StringTable.PatternText112(), StringTable.PatternText113(), StringTable.PatternText114(),
					StringTable.PatternText115(), StringTable.PatternText116(), StringTable.PatternText117(), StringTable.PatternText118(), StringTable.PatternText119(),
					StringTable.PatternText120(), StringTable.PatternText121(), StringTable.PatternText122(), StringTable.PatternText123(), StringTable.PatternText124(),
					StringTable.PatternText125(), StringTable.PatternText126(), StringTable.PatternText127()
		};

       
    }
}
