using System.Drawing;
using Barcodes.Barcode;
using Xunit;

namespace Barcode.Tests
{
	/// <summary>
	/// EAN/UPC symbols read back in modules: set A (L) and C (R) digits take the widths below in
	/// order, set B (G) reversed.
	/// </summary>
	public class EanUpcTests
	{
		static readonly string[] L = { "3211", "2221", "2122", "1411", "1132", "1231", "1114", "1312", "1213", "3112" };

		static string G(int digit)
		{
			char[] widths = L[digit].ToCharArray();
			System.Array.Reverse(widths);
			return new string(widths);
		}

		const string Edge = "111", Center = "11111";

		[Fact]
		public void Ean13TakesParityFromItsFirstDigit()
		{
			// 5: L G G L L G
			System.Collections.Generic.List<int> expected = Drawn.Expected(Edge, L[9], G(0), G(1), L[2], L[3], G(4), Center, L[1], L[2], L[3], L[4], L[5], L[7], Edge);
			Assert.Equal(expected, Drawn.Symbol(Drawn.Control(BarcodeTypes.EAN13, "5901234123457")));
			Assert.Equal(expected, Drawn.Symbol(Drawn.Control(BarcodeTypes.EAN13, "590123412345")));
			Assert.False(Drawn.Control(BarcodeTypes.EAN13, "5901234123458").IsBarTextOk);
			Assert.False(Drawn.Control(BarcodeTypes.EAN13, "59012341234").IsBarTextOk);
		}

		[Fact]
		public void Ean8()
		{
			Assert.Equal(Drawn.Expected(Edge, L[9], L[6], L[3], L[8], Center, L[5], L[0], L[7], L[4], Edge), Drawn.Symbol(Drawn.Control(BarcodeTypes.EAN8, "9638507")));
		}

		[Fact]
		public void UpcAIsEan13WithALeadingZero()
		{
			Assert.Equal(Drawn.Symbol(Drawn.Control(BarcodeTypes.EAN13, "0036000291452")), Drawn.Symbol(Drawn.Control(BarcodeTypes.UPCA, "03600029145")));
			Assert.False(Drawn.Control(BarcodeTypes.UPCA, "036000291453").IsBarTextOk);
		}

		[Fact]
		public void UpcETakesParityFromItsCheckDigit()
		{
			const string end = "111111";
			// 0425261 expands to 04210000526, check 4: E O E E O O
			Assert.Equal(Drawn.Expected(Edge, G(4), L[2], G(5), G(2), L[6], L[1], end), Drawn.Symbol(Drawn.Control(BarcodeTypes.UPCE, "425261")));
			Assert.True(Drawn.Control(BarcodeTypes.UPCE, "04252614").IsBarTextOk);
			Assert.False(Drawn.Control(BarcodeTypes.UPCE, "04252615").IsBarTextOk);
			Assert.False(Drawn.Control(BarcodeTypes.UPCE, "2425261").IsBarTextOk);
			// 1425261 expands to 14210000526, check 1: E E O E O O, inverted
			Assert.Equal(Drawn.Expected(Edge, L[4], L[2], G(5), L[2], G(6), G(1), end), Drawn.Symbol(Drawn.Control(BarcodeTypes.UPCE, "1425261")));
		}

		[Fact]
		public void AddOnsTakeParityFromTheirChecksumOrValue()
		{
			// 52495: 3 * 14 + 9 * 11 = 141, 1: G L G L L
			Assert.Equal(Drawn.Expected("112", G(5), "11", L[2], "11", G(4), "11", L[9], "11", L[5]), Drawn.Symbol(Drawn.Control(BarcodeTypes.EANAdd5, "52495")));
			// 34 mod 4 = 2: G L
			Assert.Equal(Drawn.Expected("112", G(3), "11", L[4]), Drawn.Symbol(Drawn.Control(BarcodeTypes.EANAdd2, "34")));
			Assert.False(Drawn.Control(BarcodeTypes.EANAdd2, "345").IsBarTextOk);
		}

		[Fact]
		public void GuardBarsReachBelowAndTheFirstDigitStandsOutside()
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.EAN13, "5901234123457");
			control.ShowQuietZone = false;
			control.BarAlign = BarAlignment.BarLeft;
			// 7 modules for the first digit, then the start guard; 2 px a module
			// the bars end at 100 less the text's height; the guard at 14 reaches half that below
			Bitmap bitmap = Drawn.Paint(control, 2 * (7 + 95), 100);
			Assert.True(Drawn.Dark(bitmap.GetPixel(14, 86)));
			Assert.True(Drawn.CountDark(bitmap, new Rectangle(0, 75, 12, 25)) > 0);
			control.ShowGuard = false;
			Assert.False(Drawn.Dark(Drawn.Paint(control, 2 * (7 + 95), 100).GetPixel(14, 86)));
			// without text the guards reach a tenth of the height below the bar at 26
			control.ShowGuard = true;
			control.ShowText = false;
			bitmap = Drawn.Paint(control, 2 * 95, 100);
			Assert.True(Drawn.Dark(bitmap.GetPixel(0, 95)) && Drawn.Dark(bitmap.GetPixel(12, 85)) && !Drawn.Dark(bitmap.GetPixel(12, 95)));
		}
	}
}
