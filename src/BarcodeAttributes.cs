using System;
using System.Drawing;

namespace Barcode
{
	/// <summary>
	/// Settings that the constructor of every symbology reads; the defaults are below.
	/// </summary>
	class BarcodeAttributes
	{	
		internal Barcodes.Barcode.BarcodeTypes Type;
		internal String DisplayText;
		internal ElementList ElementList;
		internal String EncodedText;
		internal bool ShowCheckDigit;
		internal Color BarColor, TextColor, BackColor;
		internal Barcodes.Barcode.BarAlignment BarAlignment;
		internal Barcodes.Barcode.Orientations Orientation;
		internal bool ShowTopText, ShowBottomText, ShowGuides, ShowBorder;
		internal Barcodes.Barcode.TextAlignment TextAlignment;
		internal bool Inverted, AutoSize, ShowLines, ShowCaption;
		internal Font TextFont;
		internal Barcodes.Barcode.Code128CharSets Code128CharSet;
		internal Double BarWidth;
		internal bool RoundBars;
		internal Int32 ImageHeight, Margin;

		internal BarcodeAttributes()
		{
			// The default type is Interleaved 2 of 5, and the display and encoded text both begin
			// as the same string.
			this.Type = Barcodes.Barcode.BarcodeTypes.Interl25;
			this.DisplayText = StringTable.Щ();
			this.EncodedText = StringTable.Щ();
			this.ShowCheckDigit = false;
			this.BarColor = Color.Black;
			this.TextColor = Color.Black;
			this.BackColor = Color.White;
			this.BarAlignment = Barcodes.Barcode.BarAlignment.BarCenter;
			this.Orientation = Barcodes.Barcode.Orientations.Degrees0;
			// Chained assignment sets all four flags to true.
			this.ShowTopText = ShowBottomText = ShowGuides = ShowBorder = true;
			this.TextAlignment = Barcodes.Barcode.TextAlignment.TxtLeft;
			this.Inverted = false;
			this.AutoSize = ShowLines = true;
			this.ShowCaption = false;
			this.TextFont = new Font(StringTable.Ъ(), 12.0f, GraphicsUnit.Point);
			this.Code128CharSet = Barcodes.Barcode.Code128CharSets.C128Auto;
			// BarWidth is a double, so fractional widths such as 2.5 are kept without rounding.
			this.BarWidth = 2.5;
			this.RoundBars = true;
			ImageHeight = 100;
			Margin = 0;
			// Separate from the 700-entry list in BarcodeBase; capacity 200 only presizes it.
			ElementList = new ElementList(200);
		}		
	}
}
