using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Barcodes.Barcode;

namespace Barcode
{
	/// <summary>
	/// The generator's other part: the symbology object for each type, export and measuring.
	/// </summary>
	sealed partial class BarcodeGenerator
	{
		/// <summary>
		/// Builds the symbology object for attributes.Type over the same attributes.
		/// </summary>
		static BarcodeBase CreateBarcode(BarcodeAttributes attributes)
		{
			switch (attributes.Type)
			{
				case BarcodeTypes.Interl25:
				case BarcodeTypes.Industr25:
				case BarcodeTypes.ITF14:
					return new Interleaved25Barcode(attributes);
				case BarcodeTypes.Code39:
					return new Code39Barcode(attributes);
				case BarcodeTypes.Code39Ext:
					return new CharacterSetBarcode(attributes);
				case BarcodeTypes.Code11:
					return new PostnetBarcode(attributes);
				case BarcodeTypes.Codabar:
					return new CodabarBarcode(attributes);
				case BarcodeTypes.MSI:
					return new Ean13Barcode(attributes);
				case BarcodeTypes.Code128:
					return new PatternBarcode(attributes);
				case BarcodeTypes.UCCEAN128:
				case BarcodeTypes.SSCC18:
				case BarcodeTypes.EAN14:
					return new Gs128Barcode(attributes);
				case BarcodeTypes.EAN8:
				case BarcodeTypes.EAN13:
				case BarcodeTypes.UPCA:
				case BarcodeTypes.UPCE:
				case BarcodeTypes.EANAdd5:
					return new UpcBarcode(attributes);
				case BarcodeTypes.EANAdd2:
					return new GuardPatternBarcode(attributes);
				case BarcodeTypes.PostNet:
					return new PostalBarcode(attributes, false);
				case BarcodeTypes.PlaNet:
					return new PostalBarcode(attributes, true);
				case BarcodeTypes.Code93:
					return new Code93Barcode(attributes);
				case BarcodeTypes.Code93Ext:
					return new BarcodeTable(attributes);
				default:
					return new DefaultBarcode(attributes);
			}
		}

		internal BarcodeBase GetBarcode()
		{
			return barcode;
		}

		/// <summary>
		/// Stores the type and builds its object from the same attributes, so the settings stay.
		/// </summary>
		internal BarcodeTypes BarType
		{
			get { return barcode.Attributes.Type; }
			set
			{
				barcode.Attributes.Type = value;
				barcode = CreateBarcode(barcode.Attributes);
			}
		}

		/// <summary>
		/// value in dm as inches, pixels at resolution dots an inch.
		/// </summary>
		static double ToInches(double value, Dimensions dm, double resolution)
		{
			switch (dm)
			{
				case Dimensions.dmMils:
					return value / 1000;
				case Dimensions.dmMM:
					return value / MillimetersPerInch;
				case Dimensions.dmPixels:
					return value / resolution;
				default:
					return value;
			}
		}

		static int ToPixels(double value, Dimensions dm, double resolution)
		{
			return (int)Math.Round(dm == Dimensions.dmPixels ? value : ToInches(value, dm, resolution) * resolution);
		}

		/// <summary>
		/// Whether the barcode can be drawn width by height pixels.
		/// </summary>
		ErrorCodes CheckSize(int width, int height)
		{
			if (width <= 0 || height <= 0)
			{
				return ErrorCodes.EC_INVALIDSIZE;
			}
			if (!barcode.IsBarTextOk)
			{
				return ErrorCodes.EC_INVALIDDATATOENCODE;
			}
			return barcode.TotalWidth(1) > (barcode.Vertical ? height : width) ? ErrorCodes.EC_INVALIDSIZE : ErrorCodes.EC_OK;
		}

		/// <summary>
		/// Draws the barcode into image, width by height pixels.
		/// </summary>
		void DrawImage(int width, int height)
		{
			image = new Bitmap(width, height);
			using (Graphics graphics = Graphics.FromImage(image))
			{
				barcode.Draw(graphics, new Rectangle(0, 0, width, height), 1);
			}
		}

		/// <summary>
		/// Saves a cx by cy (in dm, at res dots an inch) picture in the format that the file's
		/// extension names; BMP for any other.
		/// </summary>
		internal ErrorCodes SaveToImageFile(double cx, double cy, string sFileName, int lRes, Dimensions dm)
		{
			if (string.IsNullOrEmpty(sFileName) || lRes <= 0)
			{
				return ErrorCodes.EC_INVALIDARG;
			}
			int width = ToPixels(cx, dm, lRes), height = ToPixels(cy, dm, lRes);
			ErrorCodes result = CheckSize(width, height);
			if (result != ErrorCodes.EC_OK)
			{
				return result;
			}
			try
			{
				DrawImage(width, height);
				image.SetResolution(lRes, lRes);
				switch (System.IO.Path.GetExtension(sFileName).ToLowerInvariant())
				{
					case ".png":
						image.Save(sFileName, ImageFormat.Png);
						break;
					case ".gif":
						image.Save(sFileName, ImageFormat.Gif);
						break;
					case ".tif":
					case ".tiff":
						image.Save(sFileName, ImageFormat.Tiff);
						break;
					case ".jpg":
					case ".jpeg":
						EncoderParameters parameters = new EncoderParameters(1);
						parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, barcode.JpegQuality);
						image.Save(sFileName, Array.Find(ImageCodecInfo.GetImageEncoders(), codec => codec.FormatID == ImageFormat.Jpeg.Guid), parameters);
						break;
					case ".emf":
					case ".wmf":
						using (Graphics reference = Graphics.FromImage(image))
						{
							IntPtr hdc = reference.GetHdc();
							using (Metafile metafile = new Metafile(sFileName, hdc))
							using (Graphics graphics = Graphics.FromImage(metafile))
							{
								barcode.Draw(graphics, new Rectangle(0, 0, width, height), 1);
							}
							reference.ReleaseHdc(hdc);
						}
						break;
					default:
						image.Save(sFileName, ImageFormat.Bmp);
						break;
				}
			}
			catch (Exception)
			{
				return ErrorCodes.EC_FAIL;
			}
			return ErrorCodes.EC_OK;
		}

		/// <summary>
		/// Puts a cx by cy pixel picture of the barcode on the clipboard.
		/// </summary>
		internal ErrorCodes CopyToClipboard(int cx, int cy)
		{
			ErrorCodes result = CheckSize(cx, cy);
			if (result != ErrorCodes.EC_OK)
			{
				return result;
			}
			try
			{
				DrawImage(cx, cy);
				Clipboard.SetImage(image);
			}
			catch (Exception)
			{
				return ErrorCodes.EC_FAIL;
			}
			return ErrorCodes.EC_OK;
		}

		/// <summary>
		/// Draws the barcode on the device context; the HDC stays the caller's.
		/// </summary>
		internal ErrorCodes DrawBarcodeToSize(double x, double y, double cx, double cy, Dimensions dm, IntPtr hDC)
		{
			using (Graphics graphics = Graphics.FromHdc(hDC))
			{
				return DrawBarcodeToSize(x, y, cx, cy, dm, graphics);
			}
		}

		/// <summary>
		/// Draws the barcode in the rectangle x, y, cx, cy, in dm at the Graphics' resolution.
		/// </summary>
		internal ErrorCodes DrawBarcodeToSize(double x, double y, double cx, double cy, Dimensions dm, Graphics gr)
		{
			int width = ToPixels(cx, dm, gr.DpiX), height = ToPixels(cy, dm, gr.DpiY);
			ErrorCodes result = CheckSize(width, height);
			if (result == ErrorCodes.EC_OK)
			{
				barcode.Draw(gr, new Rectangle(ToPixels(x, dm, gr.DpiX), ToPixels(y, dm, gr.DpiY), width, height), 1);
			}
			return result;
		}

		/// <summary>
		/// The barcode's width in dmOut when a narrow module is lModule in dmIn; pixels convert at
		/// xRes dots an inch, or yRes when the barcode stands upright.
		/// </summary>
		internal ErrorCodes GetBarcodeWidth(double lModule, int xRes, int yRes, Dimensions dmIn, Dimensions dmOut, out double width)
		{
			width = 0;
			int resolution = barcode.Vertical ? yRes : xRes;
			if (resolution <= 0)
			{
				return ErrorCodes.EC_INVALIDARG;
			}
			if (lModule <= 0)
			{
				return ErrorCodes.EC_INVALIDSIZE;
			}
			if (!barcode.IsBarTextOk)
			{
				return ErrorCodes.EC_INVALIDDATATOENCODE;
			}
			double inches = barcode.TotalModules() * ToInches(lModule, dmIn, resolution);
			width = inches / ToInches(1, dmOut, resolution);
			return ErrorCodes.EC_OK;
		}
	}
}
