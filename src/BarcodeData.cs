using System.Resources;

namespace Barcode
{
	class BarcodeData
	{
		/// <summary>
		/// 40 entries, each between 1 and 4.
		/// </summary>
		internal static readonly byte[] CountTable = {3, 2, 1, 1, 2, 2, 2, 1, 2, 1, 2, 2, 1, 4, 1, 1,
						      1, 1, 3, 2, 1, 2, 3, 1, 1, 1, 1, 4, 1, 3, 1, 2,
						      1, 2, 1, 3, 3, 1, 1, 2};
		/// <summary>
		/// BitTableA and BitTableB hold 60 entries each. At every position one table has 1 and the
		/// other has 0, with the first eight entries as the only exception, where both tables are 0
		/// and 1 respectively.
		/// </summary>
		internal static readonly byte[] BitTableA = { 0, 0, 0, 1, 1, 1, 0, 0, 1, 0, 1, 1, 0, 0, 1, 1, 0, 1, 0, 0, 1, 1,
						       1, 0, 0, 1, 0, 0, 1, 1, 0, 1, 1, 0, 0, 1, 0, 1, 1, 1, 0, 0, 0, 1,
					 	       0, 1, 0, 1, 0, 1, 0, 1, 1, 0, 0, 1, 1, 0, 1, 0};
		internal static readonly byte[] BitTableB = { 1, 1, 1, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0, 1, 1, 0, 0,
						       0, 1, 1, 0, 1, 1, 0, 0, 1, 0, 0, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 0,
						       1, 0, 1, 0, 1, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0, 1};
		/// <summary>
		/// 32 strings are filled once, when the class is first used, in this fixed order; positions
		/// matter to anything that indexes this array.
		/// </summary>
		static readonly string[] Texts = { StringTable.Я(), StringTable.а(), StringTable.б(), StringTable.в(), StringTable.г(), StringTable.д(), StringTable.е(), StringTable.ж(), StringTable.з(), StringTable.и(), StringTable.й(), StringTable.к(), StringTable.л(), StringTable.м(), StringTable.н(), StringTable.о(), StringTable.п(), StringTable.р(), StringTable.с(), StringTable.т(), StringTable.у(), StringTable.ф(), StringTable.ч(), StringTable.ц(), StringTable.DecodeText578Len10(), StringTable.ш(), StringTable.щ(), StringTable.ъ(), StringTable.ы(), StringTable.ь(), StringTable.э(), StringTable.ю() };

		public BarcodeData() {}		
	} 
}
