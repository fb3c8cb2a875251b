/*
 * Checks Code 128 encoding by painting each symbol through Drawn and comparing its bar and space
 * runs, counted in modules, with widths joined from strings of specification widths. Control
 * builds a control for a type and text and then forces one character set. The tests cover sets A,
 * B and C, the automatic choice, UCC/EAN-128 groups with FNC1, and the check digit added for
 * SSCC-18 and EAN-14. Refused input is checked through IsBarTextOk turning false.
 */
using Barcodes.Barcode;
using Xunit;

namespace Barcode.Tests
{
	/// <summary>
	/// Code 128 symbols read back in modules, each symbol's six widths from the specification.
	/// </summary>
	public class Code128Tests
	{
		/// <summary>
		/// These patterns are shared by the expected symbols. Stop has seven widths where each
		/// character has six, and Fnc1 also stands first in the UCC/EAN-128 symbol.
		/// </summary>
		const string StartA = "211412", StartB = "211214", StartC = "211232", Stop = "2331112", Fnc1 = "411131";

		static BarcodeControl Control(BarcodeTypes type, string text, Code128CharSets set)
		{
			BarcodeControl control = Drawn.Control(type, text);
			control.Code128CharSet = set;
			return control;
		}

		[Fact]
		public void SetCPairsTheDigits()
		{
			// 12, 34; check (105 + 12 + 2 * 34) mod 103 = 82
			Assert.Equal(Drawn.Expected(StartC, "112232", "131123", "121241", Stop), Drawn.Symbol(Control(BarcodeTypes.Code128, "1234", Code128CharSets.C128C)));
			// Set C encodes digits in pairs, so an odd count of digits is refused.
			Assert.False(Control(BarcodeTypes.Code128, "123", Code128CharSets.C128C).IsBarTextOk);
		}

		[Fact]
		public void SetBTakesLowerCase()
		{
			// A 33, b 66; check (104 + 33 + 2 * 66) mod 103 = 63
			Assert.Equal(Drawn.Expected(StartB, "111323", "121421", "111224", Stop), Drawn.Symbol(Control(BarcodeTypes.Code128, "Ab", Code128CharSets.C128B)));
			Assert.False(Control(BarcodeTypes.Code128, "A\t", Code128CharSets.C128B).IsBarTextOk);
		}

		[Fact]
		public void SetATakesControlCharactersAndNamesThem()
		{
			// A 33, tab 73; check (103 + 33 + 2 * 73) mod 103 = 76
			BarcodeControl control = Control(BarcodeTypes.Code128, "A\t", Code128CharSets.C128A);
			Assert.Equal(Drawn.Expected(StartA, "111323", "142112", "221114", Stop), Drawn.Symbol(control));
			Assert.False(Control(BarcodeTypes.Code128, "a", Code128CharSets.C128A).IsBarTextOk);
			// Text is switched on only from here, so that the band from rows 60 to 100 holds only
			// printed text. The two counts differ only if NonPrintingToTxt changes how the tab is
			// written.
			control.ShowText = true;
			System.Drawing.Rectangle text = new System.Drawing.Rectangle(0, 60, 300, 40);
			int plain = Drawn.CountDark(Drawn.Paint(control, 300, 100), text);
			control.NonPrintingToTxt = true;
			Assert.NotEqual(plain, Drawn.CountDark(Drawn.Paint(control, 300, 100), text));
		}

		[Fact]
		public void AutoSwitchesAndShifts()
		{
			// With no set forced, all-digit text must give the same symbol as forced set C.
			Assert.Equal(Drawn.Symbol(Control(BarcodeTypes.Code128, "1234", Code128CharSets.C128C)), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code128, "1234")));
			// a 65, b 66, CODE C 99, 12, 34; check 816 mod 103 = 95
			Assert.Equal(Drawn.Expected(StartB, "121124", "121421", "113141", "112232", "131123", "114113", Stop), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code128, "ab1234")));
			// a 65, SHIFT 98, tab 73, b 66; check (104 + 65 + 196 + 219 + 264) mod 103 = 24
			Assert.Equal(Drawn.Expected(StartB, "121124", "411311", "142112", "121421", "311222", Stop), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code128, "a\tb")));
		}

		[Fact]
		public void UccEan128PutsFnc1AfterVariableLengthGroups()
		{
			// FNC1, 10, 12, FNC1, 17, 14, 07, 04; check 921 mod 103 = 97
			Assert.Equal(Drawn.Expected(StartC, Fnc1, "221312", "112232", Fnc1, "123221", "122231", "122312", "121322", "411113", Stop), Drawn.Symbol(Drawn.Control(BarcodeTypes.UCCEAN128, "(10)12(17)140704")));
			// An unbalanced parenthesis in the group syntax makes the text refused.
			Assert.False(Drawn.Control(BarcodeTypes.UCCEAN128, "10)12").IsBarTextOk);
		}

		[Theory]
		[InlineData(BarcodeTypes.SSCC18, "00123456789012345", "(00)001234567890123452")]
		[InlineData(BarcodeTypes.EAN14, "0950110153000", "(01)09501101530003")]
		public void SsccAndEan14AddTheirCheckDigit(BarcodeTypes type, string digits, string groups)
		{
			// Each row states the same data three ways, and all must draw the UCC/EAN-128 symbol
			// of the full group text. Substring(4) drops the four-character "(00)" or "(01)"
			// prefix but keeps the check digit. The bare digits lack the check digit, so it is
			// added, and one digit too many is refused.
			BarcodeControl expected = Drawn.Control(BarcodeTypes.UCCEAN128, groups);
			Assert.Equal(Drawn.Symbol(expected), Drawn.Symbol(Drawn.Control(type, digits)));
			Assert.Equal(Drawn.Symbol(expected), Drawn.Symbol(Drawn.Control(type, groups.Substring(4))));
			Assert.False(Drawn.Control(type, digits + "9").IsBarTextOk);
		}
	}
}
