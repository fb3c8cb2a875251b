using System.Drawing;

namespace Barcode
{
	sealed partial class BarcodeGenerator
	{
		/// <summary>
		/// Used to convert between millimetres and inches, for example 50.8 mm / 25.4 = 2 in.
		/// </summary>
		static readonly double MillimetersPerInch = 25.4;

		Bitmap image;
		BarcodeBase barcode;
		/// <summary>
		/// The barcode object is built from default attributes before
		/// RuntimeSettings.ReadAssemblyLocation runs.
		/// </summary>
		public BarcodeGenerator()
		{
			this.barcode = CreateBarcode(new BarcodeAttributes());
			RuntimeSettings.ReadAssemblyLocation();
		}
	} 
}
