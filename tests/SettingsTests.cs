/*
 * Checks the control's appearance settings by painting the plain "12" symbol and reading its
 * pixels. The tests cover orientation, which side the text stands on, the font, text alignment
 * across the bars, colours and transparency, and that refused text leaves only the background.
 * Twelve8 switches the text on or off, and Twelve is the symbol's run list at 94 px wide. TextSpan
 * turns an upright painting back so that every alignment is measured along one band of rows.
 */
using System.Drawing;
using Barcodes.Barcode;
using Xunit;

namespace Barcode.Tests
{
	public class SettingsTests
	{
		static readonly int[] Twelve = { 2, 2, 2, 2, 5, 2, 2, 5, 2, 2, 2, 2, 5, 5, 5, 2, 2 };

		static BarcodeControl Twelve8(bool showText)
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Interl25, "12");
			control.CalcCheck = false;
			control.ShowText = showText;
			return control;
		}

		[Theory]
		[InlineData(Orientations.Degrees90, RotateFlipType.Rotate270FlipNone, false)]
		[InlineData(Orientations.Degrees180, RotateFlipType.RotateNoneFlipNone, true)]
		[InlineData(Orientations.Degrees270, RotateFlipType.Rotate90FlipNone, false)]
		public void OrientationTurnsTheBars(Orientations orientation, RotateFlipType back, bool reversed)
		{
			BarcodeControl control = Twelve8(false);
			control.Orientation = orientation;
			// Quarter turns paint a 50 by 94 bitmap so that, once turned back, the bars run across
			// 94 columns. A half turn keeps the shape but reverses the order of the runs.
			bool upright = orientation != Orientations.Degrees180;
			Bitmap bitmap = Drawn.Paint(control, upright ? 50 : 94, upright ? 94 : 50);
			// Turning back by the opposite rotation puts row 25 across the bars again.
			bitmap.RotateFlip(back);
			int[] expected = (int[])Twelve.Clone();
			if (reversed)
			{
				System.Array.Reverse(expected);
			}
			Assert.Equal(expected, Drawn.Runs(bitmap, 25));
		}

		[Fact]
		public void TextStandsBelowOrAboveTheBars()
		{
			BarcodeControl control = Twelve8(true);
			Bitmap below = Drawn.Paint(control, 94, 80);
			// With the text below, the bars reach row 1 and row 72 crosses the text. With
			// TextBottomTop false, row 8 crosses the text and row 78 crosses the bars.
			Assert.Equal(Twelve, Drawn.Runs(below, 1));
			Assert.NotEqual(Twelve, Drawn.Runs(below, 72));
			control.TextBottomTop = false;
			Bitmap above = Drawn.Paint(control, 94, 80);
			Assert.NotEqual(Twelve, Drawn.Runs(above, 8));
			Assert.Equal(Twelve, Drawn.Runs(above, 78));
			control.ShowText = false;
			// Without text the bars fill the whole height, so row 8 reads them even with the text
			// still set above.
			Assert.Equal(Twelve, Drawn.Runs(Drawn.Paint(control, 94, 80), 8));
		}

		[Fact]
		public void FontSetsTheTextHeight()
		{
			BarcodeControl control = Twelve8(true);
			int small = BarHeight(Drawn.Paint(control, 94, 100));
			control.Font = new Font(FontFamily.GenericSansSerif, 30, GraphicsUnit.Point);
			// A 30-point font must take more than 20 px more of the 100-pixel height away from the
			// bars than the default font does.
			Assert.True(BarHeight(Drawn.Paint(control, 94, 100)) < small - 20);
		}

		/// <summary>
		/// Column 23 falls on a bar, so the dark run down from row 0 is the bar's height when the
		/// text is below.
		/// </summary>
		static int BarHeight(Bitmap bitmap)
		{
			int height = 0;
			while (Drawn.Dark(bitmap.GetPixel(23, height)))
			{
				height++;
			}
			return height;
		}

		/// <summary>
		/// The first and last columns of text below the bars of "12345678" at 2 px a module:
		/// the bars run from 20 to 165.
		/// </summary>
		static int[] TextSpan(TextAlignment alignment, Orientations orientation, bool indents)
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Interl25, "12345678");
			control.CalcCheck = false;
			control.TextAlign = alignment;
			control.TxtFullIndents = indents;
			control.Orientation = orientation;
			bool upright = orientation == Orientations.Degrees90;
			// For 90 degrees the bitmap is painted upright and then turned back, so rows 62 to 79
			// hold the text in both orientations.
			Bitmap bitmap = Drawn.Paint(control, upright ? 80 : 185, upright ? 185 : 80);
			bitmap.RotateFlip(upright ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone);
			int first = -1, last = -1;
			for (int x = 0; x < bitmap.Width; x++)
			{
				// A column counts as text if any pixel in rows 62 to 79 is dark. First and last
				// stay -1 when no column is dark.
				if (Drawn.CountDark(bitmap, new Rectangle(x, 62, 1, 18)) > 0)
				{
					first = first < 0 ? x : first;
					last = x;
				}
			}
			return new[] { first, last };
		}

		[Fact]
		public void TextAlignPlacesTheText()
		{
			int[] left = TextSpan(TextAlignment.TxtLeft, Orientations.Degrees0, true);
			int[] right = TextSpan(TextAlignment.TxtRight, Orientations.Degrees0, true);
			int[] center = TextSpan(TextAlignment.TxtCenter, Orientations.Degrees0, true);
			// Left and right place the text's outer edge within 3 px of the bars' edge. Centre
			// places the middle of the text's span within 2 px of 92.5, the middle of the bars.
			Assert.InRange(left[0], 20, 23);
			Assert.InRange(right[1], 162, 165);
			Assert.InRange(center[0] + center[1], 185 - 4, 185 + 4);
			int[] full = TextSpan(TextAlignment.TxtFull, Orientations.Degrees0, false);
			Assert.InRange(full[0], 20, 23);
			Assert.InRange(full[1], 162, 165);
			int[] indented = TextSpan(TextAlignment.TxtFull, Orientations.Degrees0, true);
			// TxtFullIndents pulls both ends of the spread text more than 2 px inside the
			// unindented spread.
			Assert.True(indented[0] > full[0] + 2 && indented[1] < full[1] - 2);
			// The EAN alignments fall back by orientation. At 0 degrees EAN1 and EAN2 centre the
			// text and EAN3 aligns it left, while at 90 degrees EAN1, EAN2 and EAN3 match left,
			// right and centre.
			Assert.Equal(center, TextSpan(TextAlignment.TxtEAN1, Orientations.Degrees0, true));
			Assert.Equal(center, TextSpan(TextAlignment.TxtEAN2, Orientations.Degrees0, true));
			Assert.Equal(TextSpan(TextAlignment.TxtLeft, Orientations.Degrees90, true), TextSpan(TextAlignment.TxtEAN1, Orientations.Degrees90, true));
			Assert.Equal(TextSpan(TextAlignment.TxtRight, Orientations.Degrees90, true), TextSpan(TextAlignment.TxtEAN2, Orientations.Degrees90, true));
			Assert.Equal(TextSpan(TextAlignment.TxtCenter, Orientations.Degrees90, true), TextSpan(TextAlignment.TxtEAN3, Orientations.Degrees90, true));
			Assert.Equal(left, TextSpan(TextAlignment.TxtEAN3, Orientations.Degrees0, true));
		}

		[Fact]
		public void ColoursAndTransparentPaintAsSet()
		{
			BarcodeControl control = Twelve8(true);
			control.ForeColor = Color.Red;
			control.TextColor = Color.Blue;
			control.BackColor = Color.Yellow;
			Bitmap bitmap = Drawn.Paint(control, 94, 80);
			// Column 23 is a bar and column 5 lies in the quiet zone, so each must hold its colour
			// exactly.
			Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(23, 10).ToArgb());
			Assert.Equal(Color.Yellow.ToArgb(), bitmap.GetPixel(5, 10).ToArgb());
			bool blue = false;
			for (int x = 0; x < 94; x++)
			{
				for (int y = 60; y < 80; y++)
				{
					// The text may be antialiased, so a single exactly blue pixel in the text band
					// is enough.
					blue |= bitmap.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb();
				}
			}
			Assert.True(blue);
			// Transparency is checked through DrawBarcodeToSize over a lime fill. The quiet zone
			// must keep the lime while the bars stay red.
			control.Transparent = true;
			Bitmap green = new Bitmap(94, 80);
			using (Graphics graphics = Graphics.FromImage(green))
			{
				graphics.Clear(Color.Lime);
				Assert.Equal(ErrorCodes.EC_OK, control.DrawBarcodeToSize(0, 0, 94, 80, Dimensions.dmPixels, graphics));
			}
			Assert.Equal(Color.Lime.ToArgb(), green.GetPixel(5, 10).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), green.GetPixel(23, 10).ToArgb());
		}

		[Fact]
		public void RefusedTextDrawsTheBackgroundAlone()
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Interl25, "12A4");
			// With the text refused, no pixel anywhere is dark, neither bars nor text.
			Assert.Equal(0, Drawn.CountDark(Drawn.Paint(control, 200, 80), new Rectangle(0, 0, 200, 80)));
		}

		[Fact]
		public void AboutNamesTheAssemblyFile()
		{
			// About must end with the assembly's file name.
			Assert.EndsWith("Barcode.dll", new BarcodeControl().About());
		}
	}
}
