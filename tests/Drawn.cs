using System.Collections.Generic;
using System.Drawing;
using Barcodes.Barcode;

// Controls and GDI+ drawing stay on one thread at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Barcode.Tests
{
	/// <summary>
	/// Paints a BarcodeControl into a bitmap and reads the bars back.
	/// </summary>
	static class Drawn
	{
		internal static BarcodeControl Control(BarcodeTypes type, string text)
		{
			BarcodeControl control = new BarcodeControl();
			control.BarType = type;
			control.BarText = text;
			return control;
		}

		internal static Bitmap Paint(BarcodeControl control, int width, int height)
		{
			control.Size = new Size(width, height);
			Bitmap bitmap = new Bitmap(width, height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, width, height));
			return bitmap;
		}

		internal static bool Dark(Color color)
		{
			return color.R + color.G + color.B < 384;
		}

		/// <summary>
		/// The widths of the dark and light runs along row y, from the first dark pixel to the
		/// last.
		/// </summary>
		internal static List<int> Runs(Bitmap bitmap, int y)
		{
			List<int> runs = new List<int>();
			bool? dark = null;
			for (int x = 0; x < bitmap.Width; x++)
			{
				bool here = Dark(bitmap.GetPixel(x, y));
				if (dark == null && !here)
				{
					continue;
				}
				if (here == dark)
				{
					runs[runs.Count - 1]++;
				}
				else
				{
					runs.Add(1);
				}
				dark = here;
			}
			if (dark == false)
			{
				runs.RemoveAt(runs.Count - 1);
			}
			return runs;
		}

		/// <summary>
		/// The symbol's runs in narrow modules, a wide element three, drawn at 2 px a module.
		/// </summary>
		internal static List<int> Symbol(BarcodeControl control)
		{
			control.ShowText = false;
			control.Wide2NarrowRatio = 3;
			List<int> modules = new List<int>();
			foreach (int run in Runs(Paint(control, 2 * control.MinBarcodeWidth, 40), 20))
			{
				modules.Add(run / 2);
			}
			return modules;
		}

		/// <summary>
		/// Joins runs given as strings of digits, one a run.
		/// </summary>
		internal static List<int> Expected(params string[] parts)
		{
			List<int> modules = new List<int>();
			foreach (char run in string.Concat(parts))
			{
				modules.Add(run - '0');
			}
			return modules;
		}

		internal static int CountDark(Bitmap bitmap, Rectangle area)
		{
			int count = 0;
			for (int x = area.Left; x < area.Right; x++)
			{
				for (int y = area.Top; y < area.Bottom; y++)
				{
					count += Dark(bitmap.GetPixel(x, y)) ? 1 : 0;
				}
			}
			return count;
		}
	}
}
