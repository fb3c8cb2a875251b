namespace Barcode
{
	/// <summary>
	/// Inherits the ApplicationIds bound pairs and the width table.
	/// </summary>
	class Gs128Barcode : ApplicationIdBase
	{
		public Gs128Barcode(BarcodeAttributes barcodeAttrib) : base(barcodeAttrib) {}
	} 
}
