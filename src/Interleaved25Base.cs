namespace Barcode
{
	class Interleaved25Base : BarcodeBase
	{
		/// <summary>
		/// Every entry is 0 or 13; 13 matches LocalKindThirteen. The table holds 50 entries, ten
		/// groups of five.
		/// </summary>
		internal static readonly byte[] GuardTable = { 0, 0, 13, 13, 0, 13, 0, 0, 0, 13, 0,  13, 0,  0,  13, 13, 13, 0, 0, 0, 0,  0, 13, 0, 13, 13, 0,
	 					       13, 0, 0, 0, 13, 13, 0, 0, 0, 0, 0, 13, 13, 13,
						       0, 0, 13, 0, 0, 13, 0, 13, 0 };
		public Interleaved25Base(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) { }
	} 
}
