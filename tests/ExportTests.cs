/*
 * Checks the generator's export paths through the control: SaveToImageFile in each raster format
 * and as a metafile, its error codes, CopyToClipboard, DrawBarcodeToSize on a Graphics and on an
 * HDC, and GetBarcodeWidth. Each drawing is read back with Drawn.Runs and compared with Twelve,
 * the "12" symbol at 2 px a module. Sizes are therefore chosen so that each comes out at 94 by 50
 * pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Barcodes.Barcode;
using Xunit;

namespace Barcode.Tests
{
	public class ExportTests
	{
		static readonly int[] Twelve = { 2, 2, 2, 2, 5, 2, 2, 5, 2, 2, 2, 2, 5, 5, 5, 2, 2 };

		static BarcodeControl Twelve8()
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Interl25, "12");
			control.CalcCheck = false;
			control.ShowText = false;
			return control;
		}

		[Theory]
		[InlineData(".png")]
		[InlineData(".gif")]
		[InlineData(".tiff")]
		[InlineData(".jpg")]
		[InlineData(".bmp")]
		public void SaveToImageFileWritesTheFormat(string extension)
		{
			// A fresh name keeps runs from clashing. In SaveToImageFile the extension alone picks
			// the format, and any other extension falls to BMP.
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
			// 94 by 50 pixels as inches at 100 dots an inch.
			Assert.Equal(ErrorCodes.EC_OK, Twelve8().SaveToImageFile(0.94, 0.5, file, 100, Dimensions.dmInches));
			// The Bitmap is disposed before the delete because GDI+ keeps a file open while a
			// Bitmap loaded from it exists.
			using (Bitmap bitmap = new Bitmap(file))
			{
				Assert.Equal(Twelve, Drawn.Runs(bitmap, 25));
			}
			File.Delete(file);
		}

		[Fact]
		public void SaveToImageFileReturnsItsErrorCodes()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".emf");
			BarcodeControl control = Twelve8();
			// The .emf name takes the metafile branch, which draws through a Graphics over the
			// metafile instead of saving the bitmap, so only the file's existence is checked.
			Assert.Equal(ErrorCodes.EC_OK, control.SaveToImageFile(94, 50, file, 96, Dimensions.dmPixels));
			Assert.True(File.Exists(file));
			File.Delete(file);
			// An empty name or a zero resolution returns EC_INVALIDARG before any size is
			// converted.
			Assert.Equal(ErrorCodes.EC_INVALIDARG, control.SaveToImageFile(94, 50, "", 96, Dimensions.dmPixels));
			Assert.Equal(ErrorCodes.EC_INVALIDARG, control.SaveToImageFile(94, 50, file, 0, Dimensions.dmPixels));
			// A zero width, or 46 px, which is narrower than the symbol at one pixel a module,
			// returns EC_INVALIDSIZE from CheckSize.
			Assert.Equal(ErrorCodes.EC_INVALIDSIZE, control.SaveToImageFile(0, 50, file, 96, Dimensions.dmPixels));
			Assert.Equal(ErrorCodes.EC_INVALIDSIZE, control.SaveToImageFile(46, 50, file, 96, Dimensions.dmPixels));
			// The file was deleted, so this folder path does not exist. Save throws, and the catch
			// turns the exception into EC_FAIL.
			Assert.Equal(ErrorCodes.EC_FAIL, control.SaveToImageFile(94, 50, Path.Combine(file, "no", "x.png"), 96, Dimensions.dmPixels));
			control.BarText = "1A";
			// CheckSize tests the text only after the size, so a valid size with refused text
			// gives EC_INVALIDDATATOENCODE.
			Assert.Equal(ErrorCodes.EC_INVALIDDATATOENCODE, control.SaveToImageFile(94, 50, file, 96, Dimensions.dmPixels));
		}

		[Fact]
		public void CopyToClipboardPutsAnImageThere()
		{
			// The clipboard is cleared first, so the false result after the refused size shows
			// that nothing was put there.
			Clipboard.Clear();
			Assert.Equal(ErrorCodes.EC_INVALIDSIZE, Twelve8().CopyToClipboard(94, 0));
			Assert.False(Clipboard.ContainsImage());
			Assert.Equal(ErrorCodes.EC_OK, Twelve8().CopyToClipboard(94, 50));
			Assert.True(Clipboard.ContainsImage());
		}

		[Fact]
		public void DrawBarcodeToSizeDrawsInTheRectangle()
		{
			Bitmap bitmap = new Bitmap(200, 100);
			bitmap.SetResolution(254, 254);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				// 1 mm is 10 pixels at 254 dots an inch.
				Assert.Equal(ErrorCodes.EC_OK, Twelve8().DrawBarcodeToSize(10, 2, 9.4, 5, Dimensions.dmMM, graphics));
				// A zero-width rectangle is refused and draws nothing over the first drawing.
				Assert.Equal(ErrorCodes.EC_INVALIDSIZE, Twelve8().DrawBarcodeToSize(0, 0, 0, 5, Dimensions.dmMM, graphics));
			}
			// The rectangle spans x 100 to 194 and y 20 to 70. Row 45 crosses the bars, and row
			// 15, above the rectangle, stays empty.
			Assert.Equal(122, FirstDark(bitmap, 45));
			Assert.Equal(Twelve, Drawn.Runs(bitmap, 45));
			Assert.Empty(Drawn.Runs(bitmap, 15));
		}

		[Fact]
		public void DrawBarcodeToSizeDrawsOnAnHdc()
		{
			Bitmap bitmap = new Bitmap(94, 50);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				IntPtr hdc = graphics.GetHdc();
				// The HDC is owned here and released after the call. The method wraps the HDC in a
				// Graphics of its own.
				Assert.Equal(ErrorCodes.EC_OK, Twelve8().DrawBarcodeToSize(0, 0, 94, 50, Dimensions.dmPixels, hdc));
				graphics.ReleaseHdc(hdc);
			}
			Assert.Equal(Twelve, Drawn.Runs(bitmap, 25));
		}

		static int FirstDark(Bitmap bitmap, int y)
		{
			int x = 0;
			while (!Drawn.Dark(bitmap.GetPixel(x, y)))
			{
				x++;
			}
			return x;
		}

		[Fact]
		public void GetBarcodeWidthCountsTheModules()
		{
			// 4 + 16 + 4.5 modules and 10 each side: 44.5 modules.
			BarcodeControl control = Twelve8();
			double width;
			// 10 mils a module over 44.5 modules is 445 mils, which is 11.303 mm.
			Assert.Equal(ErrorCodes.EC_OK, control.GetBarcodeWidth(10, 300, 300, Dimensions.dmMils, Dimensions.dmMM, out width));
			Assert.Equal(445 * 25.4 / 1000, width, 6);
			// 2 px a module over 44.5 modules is 89 px, which is 89/300 inch at 300 dots an inch.
			Assert.Equal(ErrorCodes.EC_OK, control.GetBarcodeWidth(2, 300, 300, Dimensions.dmPixels, Dimensions.dmInches, out width));
			Assert.Equal(89.0 / 300, width, 6);
			// A zero module returns EC_INVALIDSIZE before the text is examined.
			Assert.Equal(ErrorCodes.EC_INVALIDSIZE, control.GetBarcodeWidth(0, 300, 300, Dimensions.dmMils, Dimensions.dmMM, out width));
		}
	}
}
