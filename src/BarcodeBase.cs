using System.Drawing;

namespace Barcode
{
	/// <summary>
	/// Shared base for every symbology; the constructor fixes a 200x100 base size, scale 1.0 and
	/// multiplier 1 before any drawing.
	/// </summary>
	abstract class BarcodeBase
	{
		// object for bar characters access
		internal ElementList Bars;

		// object for barcode attributes access
		internal BarcodeAttributes Attributes;

		int multiplier;

		// base barcode size
		internal int Width;
		internal int Height;

		bool nested;

		internal const byte TwoModules = 2;
		internal const byte Narrow = 0;
		internal const byte ThreeModules = 3;
		internal const byte OneModule = 1;
		internal const byte GuardOneModule = 5;
		internal const byte FourModules = 4;
		internal const byte GuardThreeModules = 7;
		internal const byte GuardTwoModules = 6;
		internal const byte GuardFourModules = 8;

		internal const byte ShortOneModule = 9;
		internal const byte ShortTwoModules  = 10;

		internal const byte ShortThreeModules = 11;
		internal const byte ShortFourModules = 12;
		internal const byte Wide = 13;

		double scale;
		System.Drawing.Rectangle bounds;

		System.Drawing.SolidBrush textBrush, backBrush, barBrush;

		static readonly byte FactorTwo = 2;
		static readonly byte FactorThree = 3;
		static readonly byte FactorFour = 4;
		static readonly byte FactorTen = 10;

		public BarcodeBase (BarcodeAttributes barcodeAttrib)
		{
			// Capacity 700 only presizes the list; the ArrayList still grows past it.
			Bars = new ElementList (700);
			Attributes= barcodeAttrib;
			scale = 1.0;
			Width = 200;
			Height = 100;
			multiplier = 1;
			nested = false;
			// Brushes take the colours present at construction; the colour properties set both
			// Attributes and these brushes, so later changes reach Draw.
			textBrush = new SolidBrush (Attributes.TextColor);
			backBrush = new SolidBrush (Attributes.BackColor);
			barBrush = new SolidBrush (Attributes.BarColor);
			bounds = new System.Drawing.Rectangle ();
		}

		/// <summary>
		/// The text drawn with the bars, set by Encode.
		/// </summary>
		internal string ShownText;

		/// <summary>
		/// Modules kept free beside the bars for text that stands outside them, set by Encode;
		/// a quiet zone that is shown covers them.
		/// </summary>
		internal int LeftMargin, RightMargin;

		/// <summary>
		/// The height of a short bar against a full one, set by the symbology that draws them.
		/// </summary>
		internal double ShortBarRatio;

		internal Barcodes.Barcode.BarcodeTypes BarType
		{
			get { return Attributes.Type; }
		}

		internal string BarText
		{
			get { return Attributes.DisplayText; }
			set { Attributes.DisplayText = value; }
		}

		internal Barcodes.Barcode.Orientations Orientation
		{
			get { return Attributes.Orientation; }
			set { Attributes.Orientation = value; }
		}

		internal Barcodes.Barcode.BarAlignment BarAlign
		{
			get { return Attributes.BarAlignment; }
			set { Attributes.BarAlignment = value; }
		}

		internal Barcodes.Barcode.TextAlignment TextAlign
		{
			get { return Attributes.TextAlignment; }
			set { Attributes.TextAlignment = value; }
		}

		internal Barcodes.Barcode.Code128CharSets Code128CharSet
		{
			get { return Attributes.Code128CharSet; }
			set { Attributes.Code128CharSet = value; }
		}

		internal Color ForeColor
		{
			get { return Attributes.BarColor; }
			set { Attributes.BarColor = value; barBrush.Color = value; }
		}

		internal Color TextColor
		{
			get { return Attributes.TextColor; }
			set { Attributes.TextColor = value; textBrush.Color = value; }
		}

		internal Color BackColor
		{
			get { return Attributes.BackColor; }
			set { Attributes.BackColor = value; backBrush.Color = value; }
		}

		internal Font Font
		{
			get { return Attributes.TextFont; }
			set { Attributes.TextFont = value; }
		}

		internal double Wide2NarrowRatio
		{
			get { return Attributes.Wide2NarrowRatio; }
			set { Attributes.Wide2NarrowRatio = value; }
		}

		internal bool ShowCheck
		{
			get { return Attributes.ShowCheckDigit; }
			set { Attributes.ShowCheckDigit = value; }
		}

		internal bool ShowGuard
		{
			get { return Attributes.ShowGuard; }
			set { Attributes.ShowGuard = value; }
		}

		internal bool ShowText
		{
			get { return Attributes.ShowText; }
			set { Attributes.ShowText = value; }
		}

		internal bool TextBottomTop
		{
			get { return Attributes.TextBottomTop; }
			set { Attributes.TextBottomTop = value; }
		}

		internal bool ShowQuietZone
		{
			get { return Attributes.ShowQuietZone; }
			set { Attributes.ShowQuietZone = value; }
		}

		internal bool CalcCheck
		{
			get { return Attributes.CalcCheck; }
			set { Attributes.CalcCheck = value; }
		}

		internal bool ShowStSt
		{
			get { return Attributes.ShowStSt; }
			set { Attributes.ShowStSt = value; }
		}

		internal bool TxtFullIndents
		{
			get { return Attributes.TxtFullIndents; }
			set { Attributes.TxtFullIndents = value; }
		}

		internal bool Transparent
		{
			get { return Attributes.Transparent; }
			set { Attributes.Transparent = value; }
		}

		internal bool NonPrintingToTxt
		{
			get { return Attributes.NonPrintingToTxt; }
			set { Attributes.NonPrintingToTxt = value; }
		}

		internal int JpegQuality
		{
			get { return Attributes.JpegQuality; }
			set { Attributes.JpegQuality = value; }
		}

		internal int BarWidthReduction
		{
			get { return Attributes.BarWidthReduction; }
			set { Attributes.BarWidthReduction = value; }
		}

		internal bool IsBarTextOk
		{
			get { return Encode(); }
		}

		/// <summary>
		/// The width in pixels when a narrow module is one pixel, quiet zones included when shown;
		/// 0 when the text can't be encoded.
		/// </summary>
		internal int MinBarcodeWidth
		{
			get { return Encode() ? TotalWidth(1) : 0; }
		}

		/// <summary>
		/// Whether the bars stand upright, at 90 or 270 degrees, so that the symbol's length runs
		/// along the height.
		/// </summary>
		internal bool Vertical
		{
			get { return Attributes.Orientation == Barcodes.Barcode.Orientations.Degrees90 || Attributes.Orientation == Barcodes.Barcode.Orientations.Degrees270; }
		}

		/// <summary>
		/// Fills Bars, ShownText and Attributes.EncodedText from BarText, and says whether the text
		/// fits the symbology. Bars alternate bar and space, a bar first; each element is a byte
		/// kind: Narrow a narrow module, Wide a wide element (Wide2NarrowRatio modules), OneModule
		/// to FourModules that many modules, GuardOneModule to GuardFourModules the same widths as
		/// guard bars that reach below the others, ShortOneModule to ShortFourModules the same
		/// widths as short bars (ShortBarRatio of the height).
		/// </summary>
		internal virtual bool Encode()
		{
			return false;
		}

		/// <summary>
		/// Starts an encoding: clears Bars and the margins, and gives the text to show.
		/// </summary>
		internal void Clear(string shownText)
		{
			Bars.Clear();
			ShownText = shownText;
			LeftMargin = RightMargin = 0;
		}

		/// <summary>
		/// Adds one element a pattern entry: 1 or 13 a wide one, anything else a narrow one.
		/// </summary>
		internal void AddWideNarrow(byte[] pattern)
		{
			foreach (byte entry in pattern)
			{
				Bars.Add(entry == 1 || entry == Wide ? Wide : Narrow);
			}
		}

		/// <summary>
		/// Adds a character's pattern as AddWideNarrow does, after a narrow gap when a character
		/// stands before it.
		/// </summary>
		internal void AddCharacter(byte[] pattern)
		{
			if (Bars.Count > 0)
			{
				Bars.Add(Narrow);
			}
			AddWideNarrow(pattern);
		}

		/// <summary>
		/// Adds one element a pattern entry, each the count of modules.
		/// </summary>
		internal void AddModules(byte[] pattern)
		{
			foreach (byte entry in pattern)
			{
				Bars.Add(entry);
			}
		}

		/// <summary>
		/// Adds an EAN/UPC digit from BarcodeData.CountTable: its widths in order when odd (sets A
		/// and C), reversed when even (set B).
		/// </summary>
		internal void AddDigit(char digit, bool odd)
		{
			for (int index = 0; index < FactorFour; index++)
			{
				Bars.Add(BarcodeData.CountTable[(digit - '0') * FactorFour + (odd ? index : FactorThree - index)]);
			}
		}

		/// <summary>
		/// Adds an EAN add-on: its start, then the digits parted by separators, digit i odd when
		/// parity[offset + i] is 1.
		/// </summary>
		internal void AddAddOn(string digits, byte[] parity, int offset)
		{
			AddModules(new byte[] { OneModule, OneModule, TwoModules });
			for (int index = 0; index < digits.Length; index++)
			{
				if (index > 0)
				{
					AddModules(new byte[] { OneModule, OneModule });
				}
				AddDigit(digits[index], parity[offset + index] == 1);
			}
		}

		/// <summary>
		/// True when every character is a digit 0-9.
		/// </summary>
		internal static bool IsDigits(string text)
		{
			foreach (char character in text)
			{
				if (character < '0' || character > '9')
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The mod-10 check digit of a digit string, weights 3 and 1 from the right.
		/// </summary>
		internal static char CheckDigit(string digits)
		{
			int sum = 0;
			for (int index = 0; index < digits.Length; index++)
			{
				sum += (digits[digits.Length - 1 - index] - '0') * (index % 2 == 0 ? FactorThree : 1);
			}
			return TensComplement(sum);
		}

		/// <summary>
		/// The digit that brings sum up to a multiple of 10.
		/// </summary>
		internal static char TensComplement(int sum)
		{
			return (char)('0' + (FactorTen - sum % FactorTen) % FactorTen);
		}

		/// <summary>
		/// Text with each character code below 32 replaced by its name from BarcodeData.Texts when
		/// NonPrintingToTxt is set.
		/// </summary>
		internal string Printable(string text)
		{
			if (!Attributes.NonPrintingToTxt)
			{
				return text;
			}
			System.Text.StringBuilder shown = new System.Text.StringBuilder();
			foreach (char character in text)
			{
				shown.Append(character < 32 ? BarcodeData.Texts[character] : character.ToString());
			}
			return shown.ToString();
		}

		/// <summary>
		/// The narrow modules of one element.
		/// </summary>
		double ElementModules(byte kind)
		{
			if (kind == Wide)
			{
				return Attributes.Wide2NarrowRatio;
			}
			return kind == Narrow ? 1 : (kind - 1) % FactorFour + 1;
		}

		/// <summary>
		/// The pixels of one element when a narrow module is module pixels wide.
		/// </summary>
		int ElementWidth(byte kind, int module)
		{
			return (int)System.Math.Round(ElementModules(kind) * module, System.MidpointRounding.AwayFromZero);
		}

		int SideModules(int margin)
		{
			return Attributes.ShowQuietZone ? System.Math.Max(FactorTen, margin) : margin;
		}

		/// <summary>
		/// The narrow modules of the whole symbol, the sides included.
		/// </summary>
		internal double TotalModules()
		{
			double modules = SideModules(LeftMargin) + SideModules(RightMargin);
			foreach (byte kind in Bars)
			{
				modules += ElementModules(kind);
			}
			return modules;
		}

		/// <summary>
		/// The pixels of the whole symbol, the sides included, at module pixels a narrow module.
		/// </summary>
		internal int TotalWidth(int module)
		{
			int width = (SideModules(LeftMargin) + SideModules(RightMargin)) * module;
			foreach (byte kind in Bars)
			{
				width += ElementWidth(kind, module);
			}
			return width;
		}

		/// <summary>
		/// Draws the barcode over rectangle, a narrow module a whole multiple of multiplier pixels
		/// wide. Text that can't be encoded, or a rectangle too small for the bars, draws the
		/// background alone.
		/// </summary>
		internal void Draw(Graphics graphics, Rectangle rectangle, int multiplier)
		{
			this.multiplier = multiplier;
			bounds = rectangle;
			if (!Attributes.Transparent)
			{
				graphics.FillRectangle(backBrush, rectangle);
			}
			if (!Encode())
			{
				return;
			}
			int angle = (int)Attributes.Orientation;
			int length = Vertical ? rectangle.Height : rectangle.Width;
			int thickness = Vertical ? rectangle.Width : rectangle.Height;
			int module = multiplier * (length / TotalWidth(multiplier) + 1);
			while (module > 0 && TotalWidth(module) > length)
			{
				module -= multiplier;
			}
			if (module <= 0 || thickness <= 0)
			{
				return;
			}
			System.Drawing.Drawing2D.GraphicsState state = graphics.Save();
			graphics.TranslateTransform(angle == 0 || angle == 270 ? rectangle.Left : rectangle.Right, angle == 0 || angle == 90 ? rectangle.Top : rectangle.Bottom);
			graphics.RotateTransform(angle);
			int spare = length - TotalWidth(module);
			int left = SideModules(LeftMargin) * module + (Attributes.BarAlignment == Barcodes.Barcode.BarAlignment.BarLeft ? 0 : Attributes.BarAlignment == Barcodes.Barcode.BarAlignment.BarRight ? spare : spare / FactorTwo);
			bool textShown = Attributes.ShowText && !string.IsNullOrEmpty(ShownText);
			int textHeight = textShown ? (int)System.Math.Ceiling(Attributes.TextFont.GetHeight(graphics)) : 0;
			int top = Attributes.TextBottomTop ? 0 : textHeight;
			int bottom = Attributes.TextBottomTop ? thickness - textHeight : thickness;
			// Guard bars reach half the text's height into text below the bars, else a tenth of
			// the bars' height below the others.
			bool textBelow = textShown && Attributes.TextBottomTop;
			int guardBottom = textBelow ? bottom + textHeight / FactorTwo : bottom;
			int barBottom = textBelow || !Attributes.ShowGuard || !Bars.Contains(GuardOneModule) ? bottom : bottom - (bottom - top) / FactorTen;
			int reduction = module * Attributes.BarWidthReduction / 100;
			int x = left;
			for (int index = 0; index < Bars.Count; index++)
			{
				byte kind = (byte)Bars[index];
				int width = ElementWidth(kind, module);
				if (index % 2 == 0)
				{
					bool guard = kind >= GuardOneModule && kind <= GuardFourModules && Attributes.ShowGuard;
					bool shortBar = kind >= ShortOneModule && kind <= ShortFourModules;
					int barTop = shortBar ? bottom - (int)System.Math.Round((bottom - top) * ShortBarRatio) : top;
					graphics.FillRectangle(barBrush, x, barTop, width - reduction, (guard ? guardBottom : barBottom) - barTop);
				}
				x += width;
			}
			DrawFrame(graphics, barBrush, left - SideModules(LeftMargin) * module, x + SideModules(RightMargin) * module, top, bottom, module);
			if (textShown)
			{
				DrawText(graphics, left, x, Attributes.TextBottomTop ? bottom : 0, module);
			}
			graphics.Restore(state);
		}

		/// <summary>
		/// Draws what stands around the bars between left and right; nothing here.
		/// </summary>
		internal virtual void DrawFrame(Graphics graphics, Brush brush, int left, int right, int top, int bottom, int module)
		{
		}

		/// <summary>
		/// Draws ShownText between left and right, the bars' ends, with its top at top.
		/// </summary>
		internal virtual void DrawText(Graphics graphics, int left, int right, int top, int module)
		{
			DrawTextPart(graphics, ShownText, left, right, top);
		}

		/// <summary>
		/// Draws text between left and right as TextAlign says; the TxtEAN alignments resolve by
		/// orientation.
		/// </summary>
		internal void DrawTextPart(Graphics graphics, string text, float left, float right, float top)
		{
			Barcodes.Barcode.TextAlignment alignment = Attributes.TextAlignment;
			if (alignment == Barcodes.Barcode.TextAlignment.TxtEAN1)
			{
				alignment = Vertical ? Barcodes.Barcode.TextAlignment.TxtLeft : Barcodes.Barcode.TextAlignment.TxtCenter;
			}
			else if (alignment == Barcodes.Barcode.TextAlignment.TxtEAN2)
			{
				alignment = Vertical ? Barcodes.Barcode.TextAlignment.TxtRight : Barcodes.Barcode.TextAlignment.TxtCenter;
			}
			else if (alignment == Barcodes.Barcode.TextAlignment.TxtEAN3)
			{
				alignment = Vertical ? Barcodes.Barcode.TextAlignment.TxtCenter : Barcodes.Barcode.TextAlignment.TxtLeft;
			}
			StringFormat format = StringFormat.GenericTypographic;
			Font font = Attributes.TextFont;
			if (alignment == Barcodes.Barcode.TextAlignment.TxtFull && text.Length > 0)
			{
				float first = graphics.MeasureString(text.Substring(0, 1), font, 0, format).Width;
				float last = graphics.MeasureString(text.Substring(text.Length - 1), font, 0, format).Width;
				float step = Attributes.TxtFullIndents || text.Length == 1 ? (right - left) / text.Length : (right - left - (first + last) / FactorTwo) / (text.Length - 1);
				float center = Attributes.TxtFullIndents || text.Length == 1 ? left + step / FactorTwo : left + first / FactorTwo;
				for (int index = 0; index < text.Length; index++, center += step)
				{
					string character = text.Substring(index, 1);
					graphics.DrawString(character, font, textBrush, center - graphics.MeasureString(character, font, 0, format).Width / FactorTwo, top, format);
				}
				return;
			}
			float width = graphics.MeasureString(text, font, 0, format).Width;
			float x = alignment == Barcodes.Barcode.TextAlignment.TxtRight ? right - width : alignment == Barcodes.Barcode.TextAlignment.TxtCenter ? (left + right - width) / FactorTwo : left;
			graphics.DrawString(text, font, textBrush, x, top, format);
		}
	}
}
