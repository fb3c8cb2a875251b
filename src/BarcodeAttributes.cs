/*
 * Holds the settings a barcode is encoded and drawn with. BarcodeBase's properties read and write
 * these fields directly, and the Encode methods write EncodedText back. The constructor fills
 * defaults: Interleaved 2 of 5, black bars and text on white, shown text below the bars, guards
 * and quiet zones, computed checks and a 2.5 wide-to-narrow ratio.
 */
using System;
using System.Drawing;

namespace Barcode
{
	class BarcodeAttributes
	{	
		internal Barcodes.Barcode.BarcodeTypes Type;
		internal String DisplayText;
		internal ElementList ElementList;
		/// <summary>
		/// Written by the Encode methods that set it, with check characters included where they are
		/// computed.
		/// </summary>
		internal String EncodedText;
		internal bool ShowCheckDigit;
		internal Color BarColor, TextColor, BackColor;
		internal Barcodes.Barcode.BarAlignment BarAlignment;
		internal Barcodes.Barcode.Orientations Orientation;
		internal bool ShowText, TextBottomTop, ShowGuard, ShowQuietZone;
		internal Barcodes.Barcode.TextAlignment TextAlignment;
		internal bool Transparent, CalcCheck, ShowStSt, NonPrintingToTxt;
		internal Font TextFont;
		internal Barcodes.Barcode.Code128CharSets Code128CharSet;
		internal Double Wide2NarrowRatio;
		internal bool TxtFullIndents;
		/// <summary>
		/// BarWidthReduction is a percentage of one module that Draw takes off each bar's width; 0
		/// leaves bars whole.
		/// </summary>
		internal Int32 JpegQuality, BarWidthReduction;

		internal BarcodeAttributes()
		{
			this.Type = Barcodes.Barcode.BarcodeTypes.Interl25;
			this.DisplayText = StringTable.DecodeText262Len12();
			this.EncodedText = StringTable.DecodeText262Len12();
			this.ShowCheckDigit = false;
			this.BarColor = Color.Black;
			this.TextColor = Color.Black;
			this.BackColor = Color.White;
			this.BarAlignment = Barcodes.Barcode.BarAlignment.BarCenter;
			this.Orientation = Barcodes.Barcode.Orientations.Degrees0;
			// TextBottomTop true puts the text under the bars, and ShowQuietZone true widens each
			// side to at least ten modules.
			this.ShowText = TextBottomTop = ShowGuard = ShowQuietZone = true;
			this.TextAlignment = Barcodes.Barcode.TextAlignment.TxtLeft;
			this.Transparent = false;
			// Check characters are added and start/stop characters shown by the symbologies that
			// read these flags.
			this.CalcCheck = ShowStSt = true;
			this.NonPrintingToTxt = false;
			this.TextFont = new Font(StringTable.DecodeText834Len10(), 12.0f, GraphicsUnit.Point);
			this.Code128CharSet = Barcodes.Barcode.Code128CharSets.C128Auto;
			// Wide2NarrowRatio is a double, so fractional widths such as 2.5 are kept without rounding.
			this.Wide2NarrowRatio = 2.5;
			this.TxtFullIndents = true;
			JpegQuality = 100;
			BarWidthReduction = 0;
			ElementList = new ElementList(200);
		}		
	}
}
