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

		internal const byte LocalKindTwo = 2;
		internal const byte LocalKindZero = 0;
		internal const byte LocalKindThree = 3;
		internal const byte LocalKindOne = 1;
		internal const byte LocalKindFive = 5;
		internal const byte LocalKindFour = 4;
		internal const byte LocalKindSeven = 7;
		internal const byte LocalKindSix = 6;
		internal const byte LocalKindEight = 8;

		internal const byte LocalKindNine = 9;
		internal const byte LocalKindTen  = 10;

		internal const byte LocalKindEleven = 11;
		internal const byte LocalKindTwelve = 12;
		internal const byte LocalKindThirteen = 13;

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
			// Brushes take the colours present at construction, so later colour changes in
			// Attributes are not seen by these brushes.
			textBrush = new SolidBrush (Attributes.TextColor);
			backBrush = new SolidBrush (Attributes.BackColor);
			barBrush = new SolidBrush (Attributes.BarColor);
			bounds = new System.Drawing.Rectangle ();
		}
	}
}
