/*
 * Tests that each wide/narrow symbology encodes known characters into the expected element widths,
 * appends its check characters, and refuses texts it cannot encode. Most cases compare a drawn
 * symbol, read back as one digit per element, with concatenated pattern strings. Tests that switch
 * the check off build the control through Without. ITF-14 and text display are checked by painting
 * bitmaps and counting dark pixels.
 */
using System.Reflection;
using Barcodes.Barcode;
using Xunit;

namespace Barcode.Tests
{
	/// <summary>
	/// Symbols read back in narrow modules, a wide element three; a gap is "1".
	/// </summary>
	public class WideNarrowTests
	{
		/// <summary>
		/// Turning CalcCheck off leaves only start, data and stop characters, so the expected
		/// pattern needs no check character.
		/// </summary>
		static BarcodeControl Without(BarcodeTypes type, string text)
		{
			BarcodeControl control = Drawn.Control(type, text);
			control.CalcCheck = false;
			return control;
		}

		[Fact]
		public void IndustrialTwoOfFive()
		{
			// start, 1 (wide narrow narrow narrow wide bars, narrow spaces), stop
			Assert.Equal(Drawn.Expected("313111", "3111111131", "31113"), Drawn.Symbol(Without(BarcodeTypes.Industr25, "1")));
		}

		[Fact]
		public void ItfFourteenChecksItsCheckDigitAndDrawsBearerBars()
		{
			// The check digit for these 13 digits is 3: weights 3,1,3… from the right give 97, and
			// 100 − 97 = 3, so the 14-digit text ending in 3 must draw the same symbol.
			BarcodeControl control = Drawn.Control(BarcodeTypes.ITF14, "1540014128876");
			BarcodeControl given = Drawn.Control(BarcodeTypes.ITF14, "15400141288763");
			Assert.True(given.IsBarTextOk);
			Assert.False(Drawn.Control(BarcodeTypes.ITF14, "15400141288764").IsBarTextOk);
			// Twelve digits is too short for ITF-14 and is refused.
			Assert.False(Drawn.Control(BarcodeTypes.ITF14, "154001412887").IsBarTextOk);
			Assert.Equal(Drawn.Symbol(given), Drawn.Symbol(control));
			// the bearer bar runs unbroken over the top, quiet zones included
			System.Drawing.Bitmap bitmap = Drawn.Paint(control, control.MinBarcodeWidth, 40);
			Assert.Equal(new[] { control.MinBarcodeWidth }, Drawn.Runs(bitmap, 0).ToArray());
		}

		[Fact]
		public void CodeThirtyNine()
		{
			string star = "131131311", a = "311113113", w = "333111111";
			Assert.Equal(Drawn.Expected(star, "1", a, "1", star), Drawn.Symbol(Without(BarcodeTypes.Code39, "A")));
			// CODE39: 12 + 24 + 13 + 14 + 3 + 9 = 75, 75 mod 43 = 32, W
			Assert.Equal(Drawn.Expected(w, "1", star), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code39, "CODE39")).GetRange(6 * 10 + 10, 19));
		}

		[Fact]
		public void CodeThirtyNineExtendedJoinsItsPatterns()
		{
			// Reads the private static Patterns table by reflection, indexed by character. The
			// extended text "a;" must then match plain Code 39 drawn from the joined replacement
			// strings.
			string[] patterns = (string[])typeof(BarcodeControl).Assembly.GetType("Barcode.CharacterSetBarcode").GetField("Patterns", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			BarcodeControl extended = Without(BarcodeTypes.Code39Ext, "a;");
			BarcodeControl plain = Without(BarcodeTypes.Code39, patterns['a'] + patterns[';']);
			Assert.Equal(plain.IsBarTextOk, extended.IsBarTextOk);
			// If plain Code 39 refuses the joined strings, the test only requires the extended
			// control to refuse as well.
			if (plain.IsBarTextOk)
			{
				Assert.Equal(Drawn.Symbol(plain), Drawn.Symbol(extended));
			}
			// A non-ASCII letter has no extended replacement.
			Assert.False(Without(BarcodeTypes.Code39Ext, "\u00e9").IsBarTextOk);
		}

		[Fact]
		public void CodeEleven()
		{
			string s = "11331", one = "31113", four = "11313", dash = "11311";
			Assert.Equal(Drawn.Expected(s, "1", one, "1", s), Drawn.Symbol(Without(BarcodeTypes.Code11, "1")));
			// C for 1 is 1; past ten characters K follows: 12345678901 gives C 4 and K -
			Assert.Equal(Drawn.Expected(s, "1", one, "1", one, "1", s), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code11, "1")));
			// The start and eleven data characters take 12 × 6 elements, so the range is C, gap,
			// K, gap and stop: 5 + 1 + 5 + 1 + 5 = 17.
			Assert.Equal(Drawn.Expected(four, "1", dash, "1", s), Drawn.Symbol(Drawn.Control(BarcodeTypes.Code11, "12345678901")).GetRange(12 * 6, 17));
		}

		[Fact]
		public void Codabar()
		{
			string a = "1133131", one = "1111331", b = "1313113", dot = "3131311";
			Assert.Equal(Drawn.Expected(a, "1", one, "1", b), Drawn.Symbol(Without(BarcodeTypes.Codabar, "a1b")));
			// A 16 + 1 + B 17 = 34; the check makes it 48: 14, '.'
			Assert.Equal(Drawn.Expected(a, "1", one, "1", dot, "1", b), Drawn.Symbol(Drawn.Control(BarcodeTypes.Codabar, "A1B")));
			// A start character without a matching stop is refused.
			Assert.False(Without(BarcodeTypes.Codabar, "A1").IsBarTextOk);
		}

		[Fact]
		public void Msi()
		{
			// start, 1 = 0001, stop
			Assert.Equal(Drawn.Expected("31", "131313", "31", "131"), Drawn.Symbol(Without(BarcodeTypes.MSI, "1")));
			// 1234567 takes the check digit 4 = 0100
			Assert.Equal(Drawn.Expected("13311313", "131"), Drawn.Symbol(Drawn.Control(BarcodeTypes.MSI, "1234567")).GetRange(2 + 7 * 8, 11));
		}

		[Fact]
		public void StartStopAndCheckCharactersShowInTheText()
		{
			BarcodeControl control = Drawn.Control(BarcodeTypes.Code39, "A");
			// The band below the bars, rows 50 to 80 of an 80-pixel-high image, where the
			// human-readable text is drawn.
			System.Drawing.Rectangle text = new System.Drawing.Rectangle(0, 50, 300, 30);
			control.ShowStSt = false;
			int plain = Drawn.CountDark(Drawn.Paint(control, 300, 80), text);
			control.ShowCheck = true;
			int check = Drawn.CountDark(Drawn.Paint(control, 300, 80), text);
			control.ShowStSt = true;
			// Each option adds characters to the text, so the dark pixel count must rise at each
			// step.
			Assert.True(plain < check && check < Drawn.CountDark(Drawn.Paint(control, 300, 80), text));
		}

		/// <summary>
		/// Each text holds one character outside its symbology's set.
		/// </summary>
		[Theory]
		[InlineData(BarcodeTypes.Industr25, "1-2")]
		[InlineData(BarcodeTypes.Code39, "ab")]
		[InlineData(BarcodeTypes.Code11, "12A")]
		[InlineData(BarcodeTypes.Codabar, "A1*B")]
		[InlineData(BarcodeTypes.MSI, "12.3")]
		public void RefusesACharacterTheSymbologyLacks(BarcodeTypes type, string text)
		{
			Assert.False(Drawn.Control(type, text).IsBarTextOk);
		}

		[Theory]
		[InlineData(BarcodeTypes.Code39)]
		[InlineData(BarcodeTypes.Code39Ext)]
		[InlineData(BarcodeTypes.UCCEAN128)]
		public void RefusesAnEmptyText(BarcodeTypes type)
		{
			Assert.False(Drawn.Control(type, "").IsBarTextOk);
		}
	}
}
