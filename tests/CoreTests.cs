/*
 * Checks interleaved 2 of 5, the default type, through pixel runs and MinBarcodeWidth. The tests
 * cover the check digit, odd-length padding, settings kept across a change of type, ShowCheck, the
 * wide ratio, bar width reduction, quiet zones and alignment. TwelveWithoutCheck gives the plain
 * "12" symbol that most tests start from, and Twelve holds its runs when painted at twice the
 * minimum width.
 */
using System.Collections.Generic;
using System.Drawing;
using Barcodes.Barcode;
using Xunit;

namespace Barcode.Tests
{
	public class CoreTests
	{
		static BarcodeControl TwelveWithoutCheck()
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Interl25, "12");
			// Without a check digit, "12" stays a single digit pair.
			control.CalcCheck = false;
			control.ShowText = false;
			return control;
		}

		// "12": start, 1 in the bars and 2 in the spaces, stop; 2 px a narrow module, 5 a wide one.
		static readonly int[] Twelve = { 2, 2, 2, 2, 5, 2, 2, 5, 2, 2, 2, 2, 5, 5, 5, 2, 2 };

		[Fact]
		public void DefaultTypeDrawsInterleavedTwoOfFive()
		{
			BarcodeControl control = TwelveWithoutCheck();
			Assert.Equal(BarcodeTypes.Interl25, new BarcodeControl().BarType);
			Assert.True(control.IsBarTextOk);
			// At one pixel a module a wide element of 2.5 takes 3: 4 + 18 + 5, and 10 each side.
			Assert.Equal(47, control.MinBarcodeWidth);
			Assert.Equal(Twelve, Drawn.Runs(Drawn.Paint(control, 2 * control.MinBarcodeWidth, 50), 25));
			// One pixel narrower than the minimum, nothing dark is drawn on the middle row.
			Assert.Empty(Drawn.Runs(Drawn.Paint(control, control.MinBarcodeWidth - 1, 50), 25));
		}

		[Fact]
		public void CheckDigitIsAppendedAndOddCountsGetLeadingZero()
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Interl25, "12");
			control.ShowText = false;
			// 12 and its check digit 3 make 123, drawn as 0123: two pairs.
			Assert.Equal(4 + 2 * 18 + 5 + 20, control.MinBarcodeWidth);
			string seen = null;
			control.BarTextChanged += (sender, arguments) => seen = control.BarText;
			control.BarText = "1234567";
			Assert.Equal("1234567", seen);
			// Seven digits plus the check digit make eight, which is four pairs with no leading
			// zero. The event has already reported the new text.
			Assert.Equal(4 + 4 * 18 + 5 + 20, control.MinBarcodeWidth);
			// A letter among the digits is refused.
			Assert.False(Drawn.Control(BarcodeTypes.Interl25, "12A4").IsBarTextOk);
		}

		[Fact]
		public void SettingsSurviveAChangeOfType()
		{
			BarcodeControl control = TwelveWithoutCheck();
			// Changing to Code 128 and back keeps the text and CalcCheck off, so the runs at 94
			// px, twice 47, match Twelve again.
			control.BarType = BarcodeTypes.Code128;
			control.BarType = BarcodeTypes.Interl25;
			Assert.Equal("12", control.BarText);
			Assert.Equal(Twelve, Drawn.Runs(Drawn.Paint(control, 94, 50), 25));
		}

		[Fact]
		public void ShowCheckShowsTheCheckDigit()
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Interl25, "12");
			Rectangle text = new Rectangle(0, 50, 200, 30);
			int without = Drawn.CountDark(Drawn.Paint(control, 200, 80), text);
			control.ShowCheck = true;
			// The band below row 50 gains dark pixels once the check digit is printed as well.
			Assert.True(Drawn.CountDark(Drawn.Paint(control, 200, 80), text) > without);
		}

		[Fact]
		public void WideRatioAndBarWidthReductionSetTheWidths()
		{
			BarcodeControl control = TwelveWithoutCheck();
			control.Wide2NarrowRatio = 3;
			// At ratio 3 each wide element becomes 6 px, where 2.5 gave 5.
			Assert.Equal(new[] { 2, 2, 2, 2, 6, 2, 2, 6, 2, 2, 2, 2, 6, 6, 6, 2, 2 }, Drawn.Runs(Drawn.Paint(control, 128, 40), 20));
			control.Wide2NarrowRatio = 2.5;
			control.BarWidthReduction = 50;
			// A reduction of 50 takes 1 px from every bar, narrow 2 to 1 and wide 5 to 4. That
			// pixel goes to the spaces, narrow 2 to 3 and wide 5 to 6.
			Assert.Equal(new[] { 1, 3, 1, 3, 4, 3, 1, 6, 1, 3, 1, 3, 4, 6, 4, 3, 1 }, Drawn.Runs(Drawn.Paint(control, 120, 40), 20));
		}

		[Fact]
		public void QuietZoneAndBarAlignPlaceTheBars()
		{
			BarcodeControl control = TwelveWithoutCheck();
			control.BarAlign = BarAlignment.BarLeft;
			// 4 px a module with quiet zones (178 px), 8 without (196 px).
			Assert.Equal(40, FirstDark(Drawn.Paint(control, 200, 40)));
			control.ShowQuietZone = false;
			// BarLeft with no quiet zone puts the first bar at column 0.
			Assert.Equal(0, FirstDark(Drawn.Paint(control, 200, 40)));
			control.BarAlign = BarAlignment.BarRight;
			// BarRight leaves on the left the 4 px by which 196 falls short of 200, and BarCenter
			// splits them 2 and 2.
			Assert.Equal(4, FirstDark(Drawn.Paint(control, 200, 40)));
			control.BarAlign = BarAlignment.BarCenter;
			Assert.Equal(2, FirstDark(Drawn.Paint(control, 200, 40)));
		}

		/// <summary>
		/// Returns the first dark column on the middle row, or -1 when the row has none.
		/// </summary>
		static int FirstDark(Bitmap bitmap)
		{
			for (int x = 0; x < bitmap.Width; x++)
			{
				if (Drawn.Dark(bitmap.GetPixel(x, bitmap.Height / 2)))
				{
					return x;
				}
			}
			return -1;
		}
	}
}
