using System;
using System.Windows.Forms;
using Barcodes.Barcode;

namespace Example
{
	/// <summary>
	/// Example TYPE TEXT [FILE]: shows TEXT as a barcode of TYPE in a form, or saves it to FILE.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("Example TYPE TEXT [FILE]");
				return 2;
			}
			BarcodeControl barcode = new BarcodeControl();
			barcode.BarType = (BarcodeTypes)Enum.Parse(typeof(BarcodeTypes), args[0]);
			barcode.BarText = args[1];
			Console.WriteLine("IsBarTextOk: " + barcode.IsBarTextOk);
			Console.WriteLine("MinBarcodeWidth: " + barcode.MinBarcodeWidth);
			int width = Math.Max(2 * barcode.MinBarcodeWidth, 200);
			if (args.Length > 2)
			{
				Console.WriteLine(barcode.SaveToImageFile(width, 120, args[2], 96, Dimensions.dmPixels));
				return 0;
			}
			Form form = new Form();
			form.Text = args[0];
			form.ClientSize = new System.Drawing.Size(width + 20, 160);
			barcode.SetBounds(10, 10, width, 140);
			form.Controls.Add(barcode);
			Application.Run(form);
			return 0;
		}
	}
}
