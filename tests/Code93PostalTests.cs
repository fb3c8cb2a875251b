/*
 * Checks Code 93 and its extended form by their module runs, and PostNet and PlaNet by the height
 * of each bar. Heights reads the bars along a low row, where every bar is dark. It then asks
 * whether each bar also reaches a row near the top.
 */
using System.Collections.Generic;
using System.Drawing;
using Barcodes.Barcode;
using Xunit;

namespace Barcode.Tests
{
	public class Code93PostalTests
	{
		/// <summary>
		/// Start and stop share one pattern. Each expected symbol ends with a single-module bar
		/// after the stop pattern.
		/// </summary>
		const string StartStop = "111141";

		[Fact]
		public void Code93AddsChecksCAndK()
		{
			// TEST93: C = 464 mod 47 = 41 (+), K = 617 mod 47 = 6
			Assert.Equal(Drawn.Expected(StartStop, "211221", "221211", "211122", "211221", "141111", "111411", "113121", "121311", StartStop, "1"), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code93, "TEST93")));
			Assert.False(Drawn.Control(BarcodeTypes.Code93, "test").IsBarTextOk);
		}

		[Fact]
		public void Code93ExtendedTakesTableEntriesByIndex()
		{
			// a: (+) A; C = 102 mod 47 = 8, K = 166 mod 47 = 25 (P)
			Assert.Equal(Drawn.Expected(StartStop, "122211", "211113", "131211", "131121", StartStop, "1"), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code93Ext, "a")));
			// line feed, entry 10: ($) J; C = 105 mod 47 = 11 (B), K = 178 mod 47 = 37 (.)
			Assert.Equal(Drawn.Expected(StartStop, "121221", "122112", "211212", "311112", StartStop, "1"), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code93Ext, "\n")));
			// A character outside the table is refused.
			Assert.False(Drawn.Control(BarcodeTypes.Code93Ext, "\u00e9").IsBarTextOk);
		}

		/// <summary>
		/// Each bar read as F (full) or H (half) from the top and bottom rows.
		/// </summary>
		static string Heights(BarcodeControl control)
		{
			control.ShowText = false;
			// The bitmap is painted at twice the minimum width, and every bar run must then
			// measure 4 px. Row 48, near the bottom of the 50-pixel height, crosses every bar,
			// half or full.
			Bitmap bitmap = Drawn.Paint(control, 2 * control.MinBarcodeWidth, 50);
			List<int> runs = Drawn.Runs(bitmap, 48);
			int x = 0;
			// Runs gives widths but no position, so the first bar's column is found separately.
			while (!Drawn.Dark(bitmap.GetPixel(x, 48)))
			{
				x++;
			}
			string heights = "";
			for (int index = 0; index < runs.Count; index += 2)
			{
				Assert.Equal(4, runs[index]);
				heights += Drawn.Dark(bitmap.GetPixel(x, 2)) ? "F" : "H";
				// This steps over the bar and the space after it; the last bar has no space after
				// it.
				x += runs[index] + (index + 1 < runs.Count ? runs[index + 1] : 0);
			}
			return heights;
		}

		[Fact]
		public void PostNetAndPlaNetDrawFullAndHalfBars()
		{
			// 12345, check 5, between frame bars
			Assert.Equal("F" + "HHHFF" + "HHFHF" + "HHFFH" + "HFHHF" + "HFHFH" + "HFHFH" + "F", Heights(Drawn.Control(BarcodeTypes.PostNet, "12345")));
			// 4012345678901, check 0: PlaNet takes 13 digits
			Assert.Equal("F" + "FHFFH" + "HHFFF" + "FFFHH" + "FFHFH" + "FFHHF" + "FHFFH" + "FHFHF" + "FHHFF" + "HFFFH" + "HFFHF" + "HFHFF" + "HHFFF" + "FFFHH" + "HHFFF" + "F", Heights(Drawn.Control(BarcodeTypes.PlaNet, "4012345678901")));
			// PostNet accepts 12345 and the dashed nine-digit form. It refuses four digits and the
			// 13 digits that PlaNet takes, and PlaNet in turn refuses five digits.
			Assert.True(Drawn.Control(BarcodeTypes.PostNet, "12345-6789").IsBarTextOk);
			Assert.False(Drawn.Control(BarcodeTypes.PostNet, "1234").IsBarTextOk);
			Assert.False(Drawn.Control(BarcodeTypes.PostNet, "4012345678901").IsBarTextOk);
			Assert.False(Drawn.Control(BarcodeTypes.PlaNet, "12345").IsBarTextOk);
		}
	}
}
