/*
 * Holds lookup tables that the EAN/UPC encoders and Printable share: module widths for each digit,
 * parity rows picked by a digit, and display names for control characters.
 */
using System.Resources;

namespace Barcode
{
	class BarcodeData
	{
		/// <summary>
		/// Ten digits with four widths each, read by AddDigit at digit * 4. Each group sums to
		/// seven modules; for example digit 0 is 3 + 2 + 1 + 1. Odd parity reads a group forwards
		/// and even parity reads it backwards.
		/// </summary>
		internal static readonly byte[] CountTable = {3, 2, 1, 1, 2, 2, 2, 1, 2, 1, 2, 2, 1, 4, 1, 1,
						      1, 1, 3, 2, 1, 2, 3, 1, 1, 1, 1, 4, 1, 3, 1, 2,
						      1, 2, 1, 3, 3, 1, 1, 2};
		/// <summary>
		/// UpceParity and Ean13Parity hold 60 entries each. At every position one table has 1 and the
		/// other has 0, with the first eight entries as the only exception, where both tables are 0
		/// and 1 respectively.
		/// </summary>
		internal static readonly byte[] UpceParity = { 0, 0, 0, 1, 1, 1, 0, 0, 1, 0, 1, 1, 0, 0, 1, 1, 0, 1, 0, 0, 1, 1,
						       1, 0, 0, 1, 0, 0, 1, 1, 0, 1, 1, 0, 0, 1, 0, 1, 1, 1, 0, 0, 0, 1,
					 	       0, 1, 0, 1, 0, 1, 0, 1, 1, 0, 0, 1, 1, 0, 1, 0};
		/// <summary>
		/// Rows of six that UpcBarcode reads at first digit * 6, up to 9 * 6 + 5 = 59. A 1 encodes
		/// the left-half digit at that position with odd parity, and a 0 with even parity.
		/// </summary>
		internal static readonly byte[] Ean13Parity = { 1, 1, 1, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0, 1, 1, 0, 0,
						       0, 1, 1, 0, 1, 1, 0, 0, 1, 0, 0, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 0,
						       1, 0, 1, 0, 1, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0, 1};
		/// <summary>
		/// Indexed by character code, so Printable reads it only for codes 0 to 31, which its 32
		/// entries cover.
		/// </summary>
		internal static readonly string[] Texts = { StringTable.DecodeText1440Len12(), StringTable.DecodeText1422Len10(), StringTable.DecodeText1404Len10(), StringTable.DecodeText1376Len10(), StringTable.DecodeText1358Len10(), StringTable.DecodeText1340Len10(), StringTable.DecodeText1322Len10(), StringTable.DecodeText1288Len10(), StringTable.DecodeText1274Len8(), StringTable.DecodeText1230Len10(), StringTable.DecodeText1208Len8(), StringTable.DecodeText1192Len8(), StringTable.DecodeText1166Len8(), StringTable.DecodeText1154Len8(), StringTable.DecodeText878Len8(), StringTable.DecodeText864Len8(), StringTable.DecodeText850Len10(), StringTable.DecodeText824Len10(), StringTable.DecodeText748Len10(), StringTable.DecodeText732Len10(), StringTable.DecodeText712Len10(), StringTable.DecodeText692Len10(), StringTable.DecodeText672Len10(), StringTable.DecodeText596Len10(), StringTable.DecodeText578Len10(), StringTable.DecodeText562Len8(), StringTable.DecodeText548Len10(), StringTable.DecodeText530Len10(), StringTable.DecodeText508Len8(), StringTable.DecodeText478Len8(), StringTable.DecodeText66Len8(), StringTable.DecodeText436Len8() };

		public BarcodeData() {}		
	} 
}
