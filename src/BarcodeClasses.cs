/*
 * Keeps a block of text as one byte array and hands out fixed pieces of it as strings. The
 * StringTable type rewrites that array once, when it is first used, by XORing each byte with a
 * byte of the running assembly's public key. Each accessor then decodes one fixed byte range of
 * the rewritten array as UTF-16. The static constructor fills both the array and the encoding
 * before any accessor can run, and the runtime guarantees that order. The second namespace
 * declares the public option enums for the barcode API: bar alignment, symbology, Code128
 * character set, measuring unit, error code, orientation and text alignment.
 */
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace Barcode
{
	/// <summary>
	/// Static-only holder of the rewritten table. Taken together, the accessors read bytes 0
	/// through 1485 back to back, with no gap and no overlap apart from one zero-length read at
	/// 518, so every byte in that range belongs to exactly one slice. Nothing is cached: each call
	/// decodes its slice again from EncodedData. The accessors are not declared in offset order, so
	/// find neighbours by the numbers in their names.
	/// </summary>
	sealed class StringTable
	{
		/// <summary>
		/// Holds the table after DecryptBytes has rewritten it in place. It is internal and
		/// assignable, so any code in the assembly that replaces or edits it changes what every
		/// accessor returns. It must hold at least 1486 bytes, the end of the last slice (1482 +
		/// 4); otherwise GetString throws ArgumentOutOfRangeException for the slices that run past
		/// its end.
		/// </summary>
		internal static byte[] EncodedData;

		/// <summary>
		/// Set to Encoding.Unicode, which is UTF-16 little-endian with two bytes per code unit.
		/// Every offset and byte count used below is even, so each slice begins on a code-unit
		/// boundary and holds a whole number of code units.
		/// </summary>
		internal static System.Text.Encoding TextEncoding;

		/// <summary>
		/// Decodes bytes 518 to 521, giving two UTF-16 code units. Every accessor has this same
		/// shape: a fixed start offset and byte count passed to GetString, with both numbers
		/// repeated in the method name.
		/// </summary>
		internal static string DecodeText518Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 518, 4);
			}
		}
		internal static string DecodeText500Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 500, 4);
			}
		}
		internal static string DecodeText488Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 488, 4);
			}
		}
		internal static string DecodeText470Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 470, 4);
			}
		}
		internal static string DecodeText462Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 462, 4);
			}
		}
		internal static string DecodeText444Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 444, 4);
			}
		}
		internal static string DecodeText428Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 428, 4);
			}
		}
		/// <summary>
		/// Bytes 386 to 389; the next slice, DecodeText390Len4, begins at byte 390.
		/// </summary>
		internal static string DecodeText386Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 386, 4);
			}
		}
		internal static string DecodeText372Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 372, 4);
			}
		}
		internal static string DecodeText352Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 352, 4);
			}
		}
		internal static string DecodeText344Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 344, 4);
			}
		}
		/// <summary>
		/// Bytes 816 to 819. It lies between the one-unit slice at 814 and the one at 820, although
		/// it is declared far from both.
		/// </summary>
		internal static string DecodeText816Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 816, 4);
			}
		}
		internal static string DecodeText326Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 326, 4);
			}
		}
		internal static string DecodeText280Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 280, 4);
			}
		}
		internal static string DecodeText726Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 726, 4);
			}
		}
		internal static string DecodeText254Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 254, 4);
			}
		}
		internal static string DecodeText246Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 246, 4);
			}
		}
		internal static string DecodeText704Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 704, 4);
			}
		}
		internal static string DecodeText686Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 686, 4);
			}
		}
		/// <summary>
		/// Bytes 122 to 125. The slice at 126 follows, and byte 130 begins the 104-byte block.
		/// </summary>
		internal static string DecodeText122Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 122, 4);
			}
		}
		internal static string DecodeText114Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 114, 4);
			}
		}
		internal static string DecodeText106Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 106, 4);
			}
		}
		internal static string DecodeText90Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 90, 4);
			}
		}
		internal static string DecodeText82Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 82, 4);
			}
		}
		internal static string DecodeText58Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 58, 4);
			}
		}
		internal static string DecodeText50Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 50, 4);
			}
		}
		internal static string DecodeText30Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 30, 4);
			}
		}
		internal static string DecodeText16Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 16, 4);
			}
		}
		internal static string DecodeText12Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 12, 4);
			}
		}
		/// <summary>
		/// Opens the table at byte 0. The next slice, DecodeText4Len8, starts at byte 4.
		/// </summary>
		internal static string DecodeText0Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 0, 4);
			}
		}
		/// <summary>
		/// The final slice, covering bytes 1482 to 1485. Its end, 1486, is the smallest array
		/// length that every accessor can read without throwing.
		/// </summary>
		internal static string DecodeText1482Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1482, 4);
			}
		}
		internal static string DecodeText1470Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1470, 4);
			}
		}
		/// <summary>
		/// Two bytes decode to a single UTF-16 code unit, here bytes 1468 and 1469. This is the
		/// shortest nonempty slice size used.
		/// </summary>
		internal static string DecodeText1468Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1468, 2);
			}
		}
		internal static string DecodeText1456Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1456, 4);
			}
		}
		internal static string DecodeText1452Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1452, 4);
			}
		}
		internal static string DecodeText1436Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1436, 4);
			}
		}
		internal static string DecodeText1432Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1432, 4);
			}
		}
		internal static string DecodeText1418Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1418, 4);
			}
		}
		internal static string DecodeText1414Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1414, 4);
			}
		}
		internal static string DecodeText1400Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1400, 4);
			}
		}
		internal static string DecodeText1396Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1396, 4);
			}
		}
		internal static string DecodeText1372Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1372, 4);
			}
		}
		internal static string DecodeText1368Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1368, 4);
			}
		}
		internal static string DecodeText1354Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1354, 4);
			}
		}
		internal static string DecodeText1350Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1350, 4);
			}
		}
		/// <summary>
		/// One code unit at bytes 1338 to 1339, between DecodeText1336Len2 and DecodeText1340Len10.
		/// </summary>
		internal static string DecodeText1338Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1338, 2);
			}
		}
		internal static string DecodeText1336Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1336, 2);
			}
		}
		internal static string DecodeText1332Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1332, 4);
			}
		}
		/// <summary>
		/// One code unit at bytes 516 to 517, immediately before the slice that DecodeText518Len4
		/// reads.
		/// </summary>
		internal static string DecodeText516Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 516, 2);
			}
		}
		internal static string DecodeText1320Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1320, 2);
			}
		}
		internal static string DecodeText1298Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1298, 2);
			}
		}
		internal static string DecodeText1286Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1286, 2);
			}
		}
		internal static string DecodeText1284Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1284, 2);
			}
		}
		internal static string DecodeText1282Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1282, 2);
			}
		}
		internal static string DecodeText1272Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1272, 2);
			}
		}
		internal static string DecodeText1242Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1242, 2);
			}
		}
		internal static string DecodeText1240Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1240, 2);
			}
		}
		internal static string DecodeText1228Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 1228, 2);
			}
		}
		internal static string DecodeText1224Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1224, 4);
			}
		}
		internal static string DecodeText1204Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1204, 4);
			}
		}
		internal static string DecodeText1200Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1200, 4);
			}
		}
		internal static string DecodeText1188Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1188, 4);
			}
		}
		internal static string DecodeText1174Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1174, 4);
			}
		}
		internal static string DecodeText1162Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1162, 4);
			}
		}
		internal static string DecodeText1150Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 1150, 4);
			}
		}
		/// <summary>
		/// Bytes 886 to 887, the last slice before the 262-byte block that starts at 888.
		/// </summary>
		internal static string DecodeText886Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 886, 2);
			}
		}
		internal static string DecodeText876Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 876, 2);
			}
		}
		internal static string DecodeText874Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 874, 2);
			}
		}
		internal static string DecodeText872Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 872, 2);
			}
		}
		internal static string DecodeText862Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 862, 2);
			}
		}
		internal static string DecodeText860Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 860, 2);
			}
		}
		internal static string DecodeText848Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 848, 2);
			}
		}
		internal static string DecodeText846Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 846, 2);
			}
		}
		internal static string DecodeText844Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 844, 2);
			}
		}
		internal static string DecodeText822Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 822, 2);
			}
		}
		internal static string DecodeText820Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 820, 2);
			}
		}
		internal static string DecodeText814Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 814, 2);
			}
		}
		internal static string DecodeText746Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 746, 2);
			}
		}
		internal static string DecodeText744Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 744, 2);
			}
		}
		internal static string DecodeText742Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 742, 2);
			}
		}
		internal static string DecodeText730Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 730, 2);
			}
		}
		internal static string DecodeText724Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 724, 2);
			}
		}
		internal static string DecodeText722Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 722, 2);
			}
		}
		/// <summary>
		/// One code unit at bytes 274 to 275. It sits between the 12-byte slice at 262 and the
		/// slice at 276.
		/// </summary>
		internal static string DecodeText274Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 274, 2);
			}
		}
		internal static string DecodeText710Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 710, 2);
			}
		}
		internal static string DecodeText708Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 708, 2);
			}
		}
		internal static string DecodeText702Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 702, 2);
			}
		}
		internal static string DecodeText690Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 690, 2);
			}
		}
		internal static string DecodeText684Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 684, 2);
			}
		}
		internal static string DecodeText682Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 682, 2);
			}
		}
		internal static string DecodeText670Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 670, 2);
			}
		}
		/// <summary>
		/// Bytes 666 to 669, starting right after the 56-byte slice that ends at 665.
		/// </summary>
		internal static string DecodeText666Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 666, 4);
			}
		}
		internal static string DecodeText606Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 606, 4);
			}
		}
		internal static string DecodeText592Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 592, 4);
			}
		}
		internal static string DecodeText588Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 588, 4);
			}
		}
		internal static string DecodeText574Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 574, 4);
			}
		}
		internal static string DecodeText570Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 570, 4);
			}
		}
		internal static string DecodeText558Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 558, 4);
			}
		}
		internal static string DecodeText544Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 544, 4);
			}
		}
		internal static string DecodeText540Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 540, 4);
			}
		}
		internal static string DecodeText526Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 526, 4);
			}
		}
		internal static string DecodeText522Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 522, 4);
			}
		}
		internal static string DecodeText504Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 504, 4);
			}
		}
		internal static string DecodeText492Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 492, 4);
			}
		}
		internal static string DecodeText474Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 474, 4);
			}
		}
		internal static string DecodeText466Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 466, 4);
			}
		}
		internal static string DecodeText448Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 448, 4);
			}
		}
		internal static string DecodeText432Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 432, 4);
			}
		}
		internal static string DecodeText390Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 390, 4);
			}
		}
		internal static string DecodeText376Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 376, 4);
			}
		}
		internal static string DecodeText356Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 356, 4);
			}
		}
		internal static string DecodeText348Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 348, 4);
			}
		}
		internal static string DecodeText340Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 340, 4);
			}
		}
		internal static string DecodeText330Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 330, 4);
			}
		}
		internal static string DecodeText284Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 284, 4);
			}
		}
		internal static string DecodeText276Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 276, 4);
			}
		}
		internal static string DecodeText258Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 258, 4);
			}
		}
		internal static string DecodeText250Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 250, 4);
			}
		}
		internal static string DecodeText242Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 242, 4);
			}
		}
		internal static string DecodeText234Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 234, 4);
			}
		}
		internal static string DecodeText126Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 126, 4);
			}
		}
		internal static string DecodeText118Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 118, 4);
			}
		}
		internal static string DecodeText110Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 110, 4);
			}
		}
		internal static string DecodeText94Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 94, 4);
			}
		}
		internal static string DecodeText86Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 86, 4);
			}
		}
		internal static string DecodeText62Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 62, 4);
			}
		}
		internal static string DecodeText54Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 54, 4);
			}
		}
		/// <summary>
		/// Sixteen bytes from 34, giving eight code units that end at byte 49. DecodeText50Len4
		/// picks up at byte 50.
		/// </summary>
		internal static string DecodeText34Len16()
		{
			{
				return TextEncoding.GetString(EncodedData, 34, 16);
			}
		}
		/// <summary>
		/// A count of zero makes GetString return an empty string without reading any table bytes.
		/// The offset 518 is still checked against the array length, so this call throws only if
		/// the array is shorter than 518 bytes.
		/// </summary>
		internal static string DecodeText518Len0()
		{
			{
				return TextEncoding.GetString(EncodedData, 518, 0);
			}
		}
		/// <summary>
		/// Bytes 486 to 487. It fills the space between DecodeText478Len8, which ends at 485, and
		/// DecodeText488Len4.
		/// </summary>
		internal static string DecodeText486Len2()
		{
			{
				return TextEncoding.GetString(EncodedData, 486, 2);
			}
		}
		/// <summary>
		/// The longest slice: 262 bytes, or 131 code units, covering bytes 888 to 1149.
		/// DecodeText1150Len4 starts at 1150.
		/// </summary>
		internal static string DecodeText888Len262()
		{
			{
				return TextEncoding.GetString(EncodedData, 888, 262);
			}
		}
		/// <summary>
		/// Fourteen code units over bytes 1244 to 1271, followed by the one-unit slice at 1272.
		/// </summary>
		internal static string DecodeText1244Len28()
		{
			{
				return TextEncoding.GetString(EncodedData, 1244, 28);
			}
		}
		/// <summary>
		/// Fifty-two code units over bytes 130 to 233, followed by DecodeText234Len4.
		/// </summary>
		internal static string DecodeText130Len104()
		{
			{
				return TextEncoding.GetString(EncodedData, 130, 104);
			}
		}
		/// <summary>
		/// Five code units over bytes 1178 to 1187; DecodeText1188Len4 follows.
		/// </summary>
		internal static string DecodeText1178Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1178, 10);
			}
		}
		internal static string DecodeText238Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 238, 4);
			}
		}
		/// <summary>
		/// Six code units over bytes 262 to 273; the one-unit slice at 274 follows.
		/// </summary>
		internal static string DecodeText262Len12()
		{
			{
				return TextEncoding.GetString(EncodedData, 262, 12);
			}
		}
		internal static string DecodeText834Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 834, 10);
			}
		}
		internal static string DecodeText318Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 318, 8);
			}
		}
		/// <summary>
		/// Three code units over bytes 334 to 339. An odd unit count like this shows that slice
		/// sizes are not limited to multiples of four bytes.
		/// </summary>
		internal static string DecodeText334Len6()
		{
			{
				return TextEncoding.GetString(EncodedData, 334, 6);
			}
		}
		internal static string DecodeText380Len6()
		{
			{
				return TextEncoding.GetString(EncodedData, 380, 6);
			}
		}
		internal static string DecodeText360Len12()
		{
			{
				return TextEncoding.GetString(EncodedData, 360, 12);
			}
		}
		internal static string DecodeText1440Len12()
		{
			{
				return TextEncoding.GetString(EncodedData, 1440, 12);
			}
		}
		internal static string DecodeText1422Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1422, 10);
			}
		}
		internal static string DecodeText1404Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1404, 10);
			}
		}
		internal static string DecodeText1376Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1376, 10);
			}
		}
		internal static string DecodeText1358Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1358, 10);
			}
		}
		internal static string DecodeText1340Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1340, 10);
			}
		}
		internal static string DecodeText1322Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1322, 10);
			}
		}
		internal static string DecodeText1288Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1288, 10);
			}
		}
		/// <summary>
		/// Four code units over bytes 1274 to 1281, followed by the one-unit slice at 1282.
		/// </summary>
		internal static string DecodeText1274Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1274, 8);
			}
		}
		internal static string DecodeText1230Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1230, 10);
			}
		}
		internal static string DecodeText1208Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1208, 8);
			}
		}
		internal static string DecodeText1192Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1192, 8);
			}
		}
		internal static string DecodeText1166Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1166, 8);
			}
		}
		internal static string DecodeText1154Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1154, 8);
			}
		}
		internal static string DecodeText878Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 878, 8);
			}
		}
		internal static string DecodeText864Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 864, 8);
			}
		}
		internal static string DecodeText850Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 850, 10);
			}
		}
		internal static string DecodeText824Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 824, 10);
			}
		}
		internal static string DecodeText748Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 748, 10);
			}
		}
		internal static string DecodeText732Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 732, 10);
			}
		}
		internal static string DecodeText712Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 712, 10);
			}
		}
		internal static string DecodeText692Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 692, 10);
			}
		}
		internal static string DecodeText672Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 672, 10);
			}
		}
		internal static string DecodeText596Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 596, 10);
			}
		}
		internal static string DecodeText578Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 578, 10);
			}
		}
		internal static string DecodeText562Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 562, 8);
			}
		}
		internal static string DecodeText548Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 548, 10);
			}
		}
		internal static string DecodeText530Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 530, 10);
			}
		}
		internal static string DecodeText508Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 508, 8);
			}
		}
		internal static string DecodeText478Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 478, 8);
			}
		}
		internal static string DecodeText66Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 66, 8);
			}
		}
		internal static string DecodeText436Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 436, 8);
			}
		}
		internal static string DecodeText98Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 98, 8);
			}
		}
		internal static string DecodeText74Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 74, 8);
			}
		}
		/// <summary>
		/// Five code units over bytes 1386 to 1395, between DecodeText1376Len10 and
		/// DecodeText1396Len4.
		/// </summary>
		internal static string DecodeText1386Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 1386, 10);
			}
		}
		/// <summary>
		/// Bytes 20 to 29, between DecodeText16Len4 and DecodeText30Len4.
		/// </summary>
		internal static string DecodeText20Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 20, 10);
			}
		}
		/// <summary>
		/// Four code units over bytes 4 to 11, between the slices that start at 0 and at 12.
		/// </summary>
		internal static string DecodeText4Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 4, 8);
			}
		}
		internal static string DecodeText1474Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1474, 8);
			}
		}
		internal static string DecodeText1460Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1460, 8);
			}
		}
		/// <summary>
		/// Seventeen code units over bytes 394 to 427; DecodeText428Len4 follows.
		/// </summary>
		internal static string DecodeText394Len34()
		{
			{
				return TextEncoding.GetString(EncodedData, 394, 34);
			}
		}
		/// <summary>
		/// Fifteen code units over bytes 288 to 317; DecodeText318Len8 follows.
		/// </summary>
		internal static string DecodeText288Len30()
		{
			{
				return TextEncoding.GetString(EncodedData, 288, 30);
			}
		}
		/// <summary>
		/// Ten code units over bytes 1300 to 1319, followed by the one-unit slice at 1320.
		/// </summary>
		internal static string DecodeText1300Len20()
		{
			{
				return TextEncoding.GetString(EncodedData, 1300, 20);
			}
		}
		internal static string DecodeText1216Len8()
		{
			{
				return TextEncoding.GetString(EncodedData, 1216, 8);
			}
		}
		/// <summary>
		/// Five code units over bytes 452 to 461; DecodeText462Len4 follows.
		/// </summary>
		internal static string DecodeText452Len10()
		{
			{
				return TextEncoding.GetString(EncodedData, 452, 10);
			}
		}
		/// <summary>
		/// Bytes 496 to 499, between DecodeText492Len4 and DecodeText500Len4.
		/// </summary>
		internal static string DecodeText496Len4()
		{
			{
				return TextEncoding.GetString(EncodedData, 496, 4);
			}
		}
		/// <summary>
		/// Twenty-eight code units over bytes 758 to 813; DecodeText814Len2 follows.
		/// </summary>
		internal static string DecodeText758Len56()
		{
			{
				return TextEncoding.GetString(EncodedData, 758, 56);
			}
		}
		/// <summary>
		/// Also 56 bytes, covering bytes 610 to 665 and ending where DecodeText666Len4 begins.
		/// </summary>
		internal static string DecodeText610Len56()
		{
			{
				return TextEncoding.GetString(EncodedData, 610, 56);
			}
		}

		/// <summary>
		/// Runs once, before the first access to any static member of StringTable. EncodedData is
		/// filled first and TextEncoding second, and no accessor can run until both are set. If
		/// DecryptBytes throws here, type initialization fails, and every later use of StringTable
		/// throws TypeInitializationException.
		/// </summary>
		static StringTable()
		{
			// The array literal is allocated fresh at this point. DecryptBytes overwrites it in
			// place and returns the same reference, so no second copy is kept.
			EncodedData = DecryptBytes(new byte[] { 37, 36, 67, 0, 42, 128, 112, 0, 250, 0, 103, 0, 35, 2, 66, 0, 37, 36, 65, 0, 124, 83, 53, 49, 105, 4, 102, 0, 103, 0, 37, 0, 90, 36, 37, 0, 80, 128, 37, 0, 204, 0, 37, 0, 95, 2, 37, 0, 90, 36, 36, 0, 11, 83, 100, 49, 83, 4, 36, 0, 89, 0, 36, 0, 21, 96, 241, 128, 70, 120, 211, 11, 171, 125, 225, 104, 181, 96, 33, 61, 211, 152, 215, 9, 62, 203, 18, 115, 212, 27, 44, 135, 70, 117, 163, 19, 23, 96, 227, 128, 115, 120, 233, 11, 243, 125, 235, 104, 138, 96, 122, 61, 238, 152, 215, 9, 61, 203, 28, 115, 220, 27, 44, 135, 67, 117, 173, 19, 88, 36, 67, 0, 72, 128, 83, 0, 221, 0, 68, 0, 90, 2, 123, 0, 49, 36, 56, 0, 102, 83, 118, 49, 67, 4, 55, 0, 51, 0, 52, 0, 45, 36, 55, 0, 50, 128, 68, 0, 165, 0, 45, 0, 50, 2, 49, 0, 54, 36, 53, 0, 127, 83, 121, 49, 49, 4, 65, 0, 48, 0, 44, 0, 5, 96, 252, 128, 39, 120, 183, 11, 161, 125, 254, 104, 231, 96, 20, 61, 242, 152, 177, 9, 44, 203, 117, 115, 248, 27, 84, 135, 68, 117, 255, 19, 55, 96, 168, 128, 88, 120, 233, 11, 247, 125, 228, 104, 136, 96, 92, 61, 190, 152, 216, 9, 63, 203, 19, 115, 213, 27, 35, 135, 69, 117, 162, 19, 79, 36, 43, 0, 80, 128, 48, 0, 165, 0, 50, 0, 53, 2, 52, 0, 53, 36, 83, 0, 121, 83, 18, 49, 36, 4, 77, 0, 42, 0, 83, 0, 119, 36, 105, 0, 96, 128, 116, 0, 252, 0, 32, 0, 105, 2, 114, 0, 32, 36, 104, 0, 55, 83, 40, 49, 103, 4, 104, 0, 117, 0, 41, 0, 119, 96, 253, 128, 61, 120, 164, 11, 217, 125, 228, 104, 142, 96, 97, 61, 132, 152, 195, 9, 66, 203, 103, 115, 161, 27, 66, 135, 59, 117, 201, 19, 99, 96, 132, 128, 63, 120, 206, 11, 169, 125, 137, 104, 145, 96, 18, 61, 133, 152, 205, 9, 77, 203, 127, 115, 174, 27, 69, 135, 44, 117, 199, 19, 73, 36, 36, 0, 67, 128, 43, 0, 216, 0, 65, 0, 116, 2, 103, 0, 117, 36, 109, 0, 55, 83, 47, 49, 116, 4, 69, 0, 121, 0, 98, 0, 101, 36, 112, 0, 112, 128, 105, 0, 251, 0, 110, 0, 34, 2, 70, 0, 43, 36, 75, 0, 110, 83, 20, 49, 83, 4, 62, 0, 37, 0, 68, 0, 108, 96, 135, 128, 36, 120, 176, 11, 165, 125, 255, 104, 239, 96, 117, 61, 240, 152, 216, 9, 32, 203, 19, 115, 198, 27, 35, 135, 88, 117, 186, 19, 0, 96, 158, 128, 42, 120, 170, 11, 177, 125, 141, 104, 244, 96, 22, 61, 148, 152, 211, 9, 77, 203, 118, 115, 174, 27, 78, 135, 44, 117, 192, 19, 83, 36, 62, 0, 52, 128, 37, 0, 193, 0, 43, 0, 67, 2, 43, 0, 68, 36, 60, 0, 23, 83, 18, 49, 67, 4, 62, 0, 42, 0, 66, 0, 43, 36, 66, 0, 56, 128, 83, 0, 193, 0, 66, 0, 56, 2, 43, 0, 65, 36, 60, 0, 23, 83, 12, 49, 62, 4, 37, 0, 86, 0, 36, 0, 8, 96, 241, 128, 87, 120, 193, 11, 219, 125, 241, 104, 250, 96, 31, 61, 145, 152, 190, 9, 85, 203, 114, 115, 209, 27, 74, 135, 46, 117, 163, 19, 11, 96, 136, 128, 102, 120, 242, 11, 250, 125, 189, 104, 241, 96, 113, 61, 253, 152, 157, 9, 31, 203, 86, 115, 233, 27, 97, 135, 116, 117, 166, 19, 98, 36, 97, 0, 118, 128, 99, 0, 251, 0, 100, 0, 99, 2, 32, 0, 115, 36, 105, 0, 40, 83, 36, 49, 46, 4, 37, 0, 74, 0, 91, 0, 60, 36, 83, 0, 93, 128, 78, 0, 170, 0, 89, 0, 94, 2, 36, 0, 82, 36, 87, 0, 110, 83, 15, 49, 65, 4, 75, 0, 63, 0, 87, 0, 99, 96, 156, 128, 65, 120, 212, 11, 169, 125, 139, 104, 156, 96, 101, 61, 138, 152, 161, 9, 56, 203, 19, 115, 203, 27, 88, 135, 44, 117, 194, 19, 4, 96, 254, 128, 42, 120, 207, 11, 219, 125, 130, 104, 227, 96, 21, 61, 247, 152, 193, 9, 87, 203, 114, 115, 247, 27, 122, 135, 127, 117, 244, 19, 46, 36, 32, 0, 77, 128, 110, 0, 226, 0, 97, 0, 106, 2, 105, 0, 100, 36, 32, 0, 48, 83, 32, 49, 114, 4, 99, 0, 110, 0, 101, 0, 101, 36, 32, 0, 112, 128, 101, 0, 236, 0, 116, 0, 40, 2, 76, 0, 36, 36, 75, 0, 25, 83, 11, 49, 60, 4, 68, 0, 66, 0, 48, 0, 121, 96, 140, 128, 102, 120, 233, 11, 244, 125, 163, 104, 150, 96, 25, 61, 243, 152, 207, 9, 45, 203, 123, 115, 192, 27, 54, 135, 86, 117, 195, 19, 123, 96, 158, 128, 93, 120, 190, 11, 209, 125, 140, 104, 157, 96, 109, 61, 231, 152, 188, 9, 87, 203, 118, 115, 199, 27, 105, 135, 98, 117, 229, 19, 111, 36, 100, 0, 97, 128, 32, 0, 186, 0, 78, 0, 67, 2, 84, 0, 32, 36, 67, 0, 61, 83, 47, 49, 116, 4, 114, 0, 110, 0, 109, 0, 32, 36, 49, 0, 42, 128, 54, 0, 153, 0, 10, 0, 69, 2, 111, 0, 112, 36, 121, 0, 32, 83, 40, 49, 103, 4, 104, 0, 117, 0, 33, 0, 238, 96, 237, 128, 37, 120, 185, 11, 172, 125, 246, 104, 242, 96, 99, 61, 132, 152, 195, 9, 94, 203, 27, 115, 165, 27, 90, 135, 91, 117, 194, 19, 103, 96, 158, 128, 123, 120, 230, 11, 225, 125, 184, 104, 190, 96, 35, 61, 209, 152, 223, 9, 73, 203, 118, 115, 233, 27, 100, 135, 48, 117, 244, 19, 105, 36, 103, 0, 108, 128, 116, 0, 231, 0, 32, 0, 116, 2, 101, 0, 115, 36, 101, 0, 32, 83, 55, 49, 101, 4, 100, 0, 47, 0, 12, 0, 10, 36, 104, 0, 112, 128, 116, 0, 228, 0, 58, 0, 41, 2, 47, 0, 119, 36, 119, 0, 37, 83, 111, 49, 66, 4, 97, 0, 115, 0, 98, 0, 40, 96, 169, 128, 113, 120, 212, 11, 250, 125, 160, 104, 179, 96, 34, 61, 154, 152, 144, 9, 6, 203, 90, 115, 136, 27, 2, 135, 29, 117, 140, 19, 11, 96, 164, 128, 119, 120, 229, 11, 251, 125, 188, 104, 186, 96, 53, 61, 148, 152, 149, 9, 6, 203, 69, 115, 191, 27, 5, 135, 26, 117, 163, 19, 86, 36, 60, 0, 71, 128, 82, 0, 170, 0, 37, 0, 76, 2, 60, 0, 70, 36, 70, 0, 108, 83, 100, 49, 73, 4, 67, 0, 77, 0, 82, 0, 73, 36, 68, 0, 33, 128, 72, 0, 168, 0, 86, 0, 82, 2, 62, 0, 37, 36, 71, 0, 119, 83, 7, 49, 60, 4, 76, 0, 71, 0, 63, 0, 119, 96, 253, 128, 36, 120, 176, 11, 186, 125, 149, 104, 230, 96, 109, 61, 224, 152, 178, 9, 43, 203, 9, 115, 189, 27, 63, 135, 29, 117, 140, 19, 74, 96, 199, 128, 88, 120, 233, 11, 246, 125, 170, 104, 177, 96, 34, 61, 209, 152, 201, 9, 100, 203, 61, 115, 179, 27, 52, 135, 82, 117, 213, 19, 62, 36, 53, 0, 48, 128, 51, 0, 168, 0, 66, 0, 67, 2, 76, 0, 62, 36, 50, 0, 59, 83, 44, 49, 97, 4, 103, 0, 100, 0, 46, 0, 106, 36, 112, 0, 97, 128, 103, 0, 165, 0, 60, 0, 71, 2, 67, 0, 75, 36, 62, 0, 125, 83, 14, 49, 46, 4, 45, 0, 61, 0, 68, 0, 9, 96, 156, 128, 42, 120, 175, 11, 217, 125, 224, 104, 148, 96, 109, 61, 241, 152, 188, 9, 61, 203, 9, 115, 170, 27, 66, 135, 63, 117, 207, 19, 123, 96, 136, 128, 64, 120, 216, 11, 171, 125, 225, 104, 181, 96, 33, 61, 209, 152, 148, 9, 70, 203, 127, 115, 170, 27, 79, 135, 44, 117, 213, 19, 84, 36, 88, 0, 58, 128, 47, 0, 210, 0, 47, 0, 67, 2, 60, 0, 83, 36, 79, 0, 26, 83, 127, 49, 47, 4, 68, 0, 46, 0, 66, 0, 60, 36, 78, 0, 81, 128, 76, 0, 216, 0, 62, 0, 41, 2, 66, 0, 47, 36, 65, 0, 124, 83, 54, 49, 109, 4, 102, 0, 33, 0, 36, 0, 2, 96, 227, 128, 113, 120, 237, 11, 243, 125, 234, 104, 155, 96 });

			// Must be UTF-16 for the slice boundaries to fall on whole characters. A single-byte
			// encoding would split every slice into twice as many characters.
			TextEncoding = System.Text.Encoding.Unicode;
		}

		/// <summary>
		/// Overwrites each byte of data with itself XORed with one byte of the executing assembly's
		/// public key, then returns the same array. XOR undoes itself, so running this twice on one
		/// array restores the input. The output depends on the key, so an assembly signed with a
		/// different key yields different table bytes and different accessor text.
		/// </summary>
		internal static byte[] DecryptBytes(byte[] data)
		{
			// Reads the public key of the assembly that contains this code, taken from its
			// AssemblyName.
			byte[] key = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKey();
			// The cast keeps only the low 8 bits of the length. For example, a 300-byte key would
			// give 44.
			byte keyLength = (byte)(key.Length);
			// The position can exceed 255, but only its low byte is used below, so the key
			// positions chosen repeat every 256 bytes of data.
			for (int index = 0; index < data.Length; index++)
			{
				// The key position is the low byte of index ANDed with the low byte of ~keyLength.
				// For a hypothetical 160-byte key, ~160 has low byte 95. Position 100 then uses
				// key byte 100 & 95 = 68, and position 300 uses (byte)300 = 44, then 44 & 95 = 12.
				// Data of 256 bytes or more reaches every mask bit, so the largest position used
				// equals the mask. The key must be longer than that mask, or indexing throws
				// IndexOutOfRangeException.
				data[index] = (byte)((int)data[index] ^ key[(int)((byte)(~keyLength & (int)((byte)index)))]);
			}
			// Returns the same array it received; callers should not expect the input to be left
			// unchanged.
			return data;
		}
	}

}

namespace Barcodes.Barcode
{
	/// <summary>
	/// Provides horizontal alignment (for 1D barcode types) or horizontal text alignment.
	/// </summary>
	public enum BarAlignment
	{

		/// <summary>
		/// Value 0, so it is the default for a BarAlignment field that is never assigned.
		/// </summary>
		BarLeft,
		/// <summary>
		/// Value 1, because the members have implicit, declaration-ordered values.
		/// </summary>
		BarRight,
		/// <summary>
		/// Value 2. Inserting a member above this one would renumber it and any members after it.
		/// </summary>
		BarCenter,
	}

	/// <summary>
	/// Provides types of barcodes.
	/// </summary>
	public enum BarcodeTypes
	{
		/// <summary>
		/// Each member has an explicit value, running 0 through 21 with no gaps, so casting any int
		/// in that range yields a named member. Interl25, at 0, is the default for an unassigned
		/// field.
		/// </summary>
		Interl25 = 0,
		Industr25 = 1,
		/// <summary>
		/// Code39 (2) and Code39Ext (3) take adjacent values.
		/// </summary>
		Code39 = 2,
		Code39Ext = 3,
		Code11 = 4,
		Codabar = 5,
		MSI = 6,
		Code128 = 7,
		/// <summary>
		/// EANAdd2 (8) and EANAdd5 (9) are adjacent, directly ahead of EAN8 at 10.
		/// </summary>
		EANAdd2 = 8,
		EANAdd5 = 9,
		/// <summary>
		/// EAN8, EAN13 and EAN14 hold 10 through 12, and UPCA and UPCE follow at 13 and 14.
		/// </summary>
		EAN8 = 10,
		EAN13 = 11,
		EAN14 = 12,
		UPCA = 13,
		UPCE = 14,
		/// <summary>
		/// Value 15, followed by SSCC18 at 16.
		/// </summary>
		UCCEAN128 = 15,
		SSCC18 = 16,
		/// <summary>
		/// PostNet (17) and PlaNet (18) take adjacent values.
		/// </summary>
		PostNet = 17,
		PlaNet = 18,
		/// <summary>
		/// Code93 (19) and Code93Ext (20) take adjacent values, mirroring the Code39 pair.
		/// </summary>
		Code93 = 19,
		Code93Ext = 20,
		/// <summary>
		/// Value 21, the largest. Because every value is written out, reordering these lines
		/// changes no member's number.
		/// </summary>
		ITF14 = 21,
	}

	/// <summary>
	/// Provides available character sets used in Code128 barcode type.
	/// </summary>
	public enum Code128CharSets
	{

		/// <summary>
		/// The class selects appropriate char set automatically. But you always can force the necessary character set.
		/// </summary>
		C128Auto,

		/// <summary>
		/// The barcode is drawn in A character set.
		/// </summary>
		C128A,

		/// <summary>
		/// The barcode is drawn in B character set.
		/// </summary>
		C128B,

		/// <summary>
		/// The barcode is drawn in C character set.
		/// </summary>
		C128C,
	}


	/// <summary>
	/// Provides dimension constants that can be applied to a measuring units of the barcode elements in the output image. 
	/// </summary>
	public enum Dimensions
	{

		/// <summary>
		/// Mils (thousandths of an inch) dimension.
		/// </summary>
		dmMils,

		/// <summary>
		/// Inches dimension.
		/// </summary>
		dmInches,

		/// <summary>
		/// Millimeters dimension.
		/// </summary>
		dmMM,

		/// <summary>
		/// Pixels dimension. Encoded barcode elements will be sized in pixels.
		/// </summary>
		dmPixels,
	}

	/// <summary>
	/// Provides possible error codes that can be returned by Barcode.
	/// </summary>
	public enum ErrorCodes
	{

		/// <summary>
		/// OK - no errors happened.
		/// </summary>
		EC_OK = 0,

		/// <summary>
		/// Operation failed. Unspecified error.
		/// </summary>
		EC_FAIL = 1,

		/// <summary>
		/// Invalid argument.
		/// </summary>
		EC_INVALIDARG = 2,

		/// <summary>
		/// Invalid barcode data error.
		/// </summary>
		EC_INVALIDDATATOENCODE = 3,

		/// <summary>
		/// Returned when user tries to generate barcode with wrong width and height bounds.
		/// </summary>
		EC_INVALIDSIZE = 4,
	}


	/// <summary>
	/// Provides barcode orientation.
	/// </summary>
	public enum Orientations
	{

		/// <summary>
		/// Zero degree orientation.
		/// </summary>
		Degrees0 = 0,

		/// <summary>
		/// 90 degree orientation.
		/// </summary>
		Degrees90 = 90,

		/// <summary>
		/// 180 degree orientation. The barcode will be upside down.
		/// </summary>
		Degrees180 = 180,

		/// <summary>
		/// 270 degree orientation. Useful For European Article Number and Universal Product Code barcode types.
		/// </summary>
		Degrees270 = 270,
	}

	/// <summary>
	/// Provides horizontal alignment constants applied to barcode text.
	/// </summary>
	public enum TextAlignment
	{

		/// <summary>
		/// Left barcode text alignment.
		/// </summary>
		TxtLeft,

		/// <summary>
		/// Right barcode text alignment.
		/// </summary>
		TxtRight,

		/// <summary>
		/// Center barcode text alignment.
		/// </summary>
		TxtCenter,

		/// <summary>
		/// Full barcode text alignment.
		/// </summary>
		TxtFull,

		/// <summary>
		/// Has sense only for European Article Number and Universal Product Code barcode types. When the barcode symbol has 90 or 270 orientation this alignment is equal to TxtLeft, but when the barcode symbol has 0 or 180 orientation this alignment is equal to TxtCenter.
		/// </summary>
		TxtEAN1,

		/// <summary>
		/// Available only for European Article Number and Universal Product Code barcode types. When the barcode symbol has 90 or 270 orientation this alignment is equal to TxtRight, but when the barcode symbol has 0 or 180 orientation this alignment is equal to TxtCenter.
		/// </summary>
		TxtEAN2,

		/// <summary>
		/// Available only for European Article Number and Universal Product Code barcode types. When the barcode symbol has 0 or 180 orientation this alignment is equal to TxtLeft and when the barcode symbol has 90 or 270 orientation this alignment is equal to TxtCenter.
		/// </summary>
		TxtEAN3,
	}
}
