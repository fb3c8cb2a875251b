/*
 * Wraps a barcode in a Windows Forms control. A single BarcodeGenerator, created in the
 * constructor, holds the barcode object; every getter reads it through GetBarcode(), and OnPaint
 * draws it into the client area. Most setters follow the same steps: compare the new value with
 * the stored one, store it, call Invalidate so the next paint shows it, and raise the matching
 * ...Changed event through a protected virtual On... method. BackColor, ForeColor and Font also
 * pass the value to the base Control instead of raising an event of their own, and JPEGQuality
 * stores without repainting. The public methods at the end hand saving, clipboard copy, sized
 * drawing and width measurement straight to the generator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Barcode;

namespace Barcodes.Barcode
{
    /// <summary>
    /// The designer loads the toolbox icon from an embedded resource named main.bmp, looked up in
    /// the namespace of the BarcodeControl type.
    /// </summary>
    [ToolboxBitmap(typeof(BarcodeControl), "main.bmp")]
    public class BarcodeControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The only state the control keeps for itself; all barcode settings live behind it rather
        /// than in fields of this class.
        /// </summary>
        private readonly BarcodeGenerator generator;

        public BarcodeControl()
        {
            // Created before anything else, because every getter and setter dereferences it and
            // none of them checks for null.
            this.generator = new BarcodeGenerator();
            // Opaque tells the framework not to paint a background first, so each paint relies on
            // Draw for the whole client area. ResizeRedraw invalidates the full control on every
            // resize, so the barcode is redrawn to the new size rather than only the newly exposed
            // strip.
            SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// BeginInit and EndInit satisfy ISupportInitialize but do nothing. As a result, setters
        /// called between them by designer-generated code repaint and raise their events one at a
        /// time, not once at the end.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        /// <summary>
        /// Draws on every paint with no check of IsBarTextOk, so how invalid text looks is left to
        /// Draw. base.OnPaint runs afterwards, so Paint event subscribers draw on top of the
        /// barcode.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            generator.GetBarcode().Draw(pe.Graphics, ClientRectangle, 1);
            base.OnPaint(pe);
        }
        #region Barcodeevents
        /***********************************************************
        * DelegateBarcode Events
        ***********************************************************/

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler BarTextChanged;
        /// <summary>
        /// The delegate is copied into a local before the null test, so a handler removed on
        /// another thread between the test and the call cannot cause a NullReferenceException.
        /// Every On...Changed method below repeats this pattern.
        /// </summary>
        protected virtual void OnBarTextChanged()
        {
            var handler = BarTextChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler BarTypeChanged;
        /// <summary>
        /// Subscribers run only through this method, so an override in a derived class that does
        /// not call the base method silences BarTypeChanged.
        /// </summary>
        protected virtual void OnBarTypeChanged()
        {
            var handler = BarTypeChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler OrientationChanged;
        /// <summary>
        /// Raised only by the Orientation setter, after the control has already been invalidated.
        /// </summary>
        protected virtual void OnOrientationChanged()
        {
            var handler = OrientationChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler BarAlignChanged;
        protected virtual void OnBarAlignChanged()
        {
            var handler = BarAlignChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler CalcCheckChanged;
        /// <summary>
        /// Raised only when CalcCheck actually flips; assigning true when it is already true raises
        /// nothing.
        /// </summary>
        protected virtual void OnCalcCheckChanged()
        {
            var handler = CalcCheckChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler Code128CharSetChanged;
        protected virtual void OnCode128CharSetChanged()
        {
            var handler = Code128CharSetChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler TextColorChanged;
        /// <summary>
        /// Only TextColor gets a custom event among the colors. BackColor and ForeColor rely on the
        /// base Control's BackColorChanged and ForeColorChanged, which the base setters raise.
        /// </summary>
        protected virtual void OnTextColorChanged()
        {
            var handler = TextColorChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler TransparentChanged;
        protected virtual void OnTransparentChanged()
        {
            var handler = TransparentChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler TextAlignChanged;
        protected virtual void OnTextAlignChanged()
        {
            var handler = TextAlignChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler ShowCheckChanged;
        protected virtual void OnShowCheckChanged()
        {
            var handler = ShowCheckChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler ShowGuardChanged;
        protected virtual void OnShowGuardChanged()
        {
            var handler = ShowGuardChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler ShowStStChanged;
        protected virtual void OnShowStStChanged()
        {
            var handler = ShowStStChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler ShowTextChanged;
        protected virtual void OnShowTextChanged()
        {
            var handler = ShowTextChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler TextBottomTopChanged;
        protected virtual void OnTextBottomTopChanged()
        {
            var handler = TextBottomTopChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler TxtFullIndentsChanged;
        protected virtual void OnTxtFullIndentsChanged()
        {
            var handler = TxtFullIndentsChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler ShowQuietZoneChanged;
        protected virtual void OnShowQuietZoneChanged()
        {
            var handler = ShowQuietZoneChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler NonPrintingToTxtChanged;
        protected virtual void OnNonPrintingToTxtChanged()
        {
            var handler = NonPrintingToTxtChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler JPEGQualityChanged;
        /// <summary>
        /// Raised by JPEGQuality, the one setter that changes a value without invalidating the
        /// control.
        /// </summary>
        protected virtual void OnJpegQualityChanged()
        {
            var handler = JPEGQualityChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler BarWidthReductionChanged;
        protected virtual void OnBarWidthReductionChanged()
        {
            var handler = BarWidthReductionChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public event EventHandler Wide2NarrowRatioChanged;
        /// <summary>
        /// Raised after Wide2NarrowRatio changes by any amount, however small.
        /// </summary>
        protected virtual void OnWide2NarrowRatioChanged()
        {
            var handler = Wide2NarrowRatioChanged;
            if(handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Barcodeproperties
        /***********************************************************
        * DelegateBarcode properties
        ***********************************************************/

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public string BarText
        {
            get { return generator.GetBarcode().BarText; }
            set
            {
                if(generator.GetBarcode().BarText != value)
                {
                    // The event is raised after the new value is stored, so handlers reading
                    // BarText see the new text. The same order holds in every setter that
                    // raises an event. Assigning an equal value raises nothing and does not
                    // repaint.
                    generator.GetBarcode().BarText = value; Invalidate();
                    OnBarTextChanged();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public BarcodeTypes BarType
        {
            get { return generator.GetBarcode().BarType; }
            set
            {
                // The comparison reads the barcode object, but the write goes through
                // generator.BarType instead of GetBarcode(). The getter then reads back from
                // GetBarcode(), so what it returns after a set depends on what the generator does
                // with the new type.
                if(generator.GetBarcode().BarType != value)
                {
                    generator.BarType = value; Invalidate();
                    OnBarTypeChanged();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public Orientations Orientation
        {
            get { return generator.GetBarcode().Orientation; }
            set
            {
                if(generator.GetBarcode().Orientation != value)
                {
                    // Handlers of OrientationChanged run after this assignment, so they read the
                    // new orientation.
                    generator.GetBarcode().Orientation = value ; Invalidate();
                    OnOrientationChanged();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public BarAlignment BarAlign
        {
            get { return generator.GetBarcode().BarAlign; }
            set
            {
                if(generator.GetBarcode().BarAlign != value)
                {
                    generator.GetBarcode().BarAlign = value; Invalidate();
                    OnBarAlignChanged();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool CalcCheck
        {
            get { return generator.GetBarcode().CalcCheck; }
            set
            {
                if(generator.GetBarcode().CalcCheck != value)
                {
                    generator.GetBarcode().CalcCheck = value; Invalidate();
                    OnCalcCheckChanged();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public Code128CharSets Code128CharSet
        {
            get { return generator.GetBarcode().Code128CharSet; }
            set
            {
                // Stored and repainted whatever the current BarType is; whether this setting
                // affects the drawing is decided by the barcode object.
                if(generator.GetBarcode().Code128CharSet != value)
                {
                    generator.GetBarcode().Code128CharSet = value; Invalidate();
                    OnCode128CharSetChanged();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public override Color BackColor
        {
            // Reads the barcode object's color rather than the base property's, so a background
            // the base Control would inherit from a parent is not reported here unless it is
            // assigned to this control.
            get { return generator.GetBarcode().BackColor; }
            set
            {
                if(generator.GetBarcode().BackColor != value)
                {
                    generator.GetBarcode().BackColor = value;
                    // Setting the base property keeps the framework's value equal to the barcode's
                    // and raises the standard BackColorChanged. This class raises no event of its
                    // own for it.
                    base.BackColor = value; Invalidate();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public override Color ForeColor
        {
            get { return generator.GetBarcode().ForeColor; }
            set
            {
                if(generator.GetBarcode().ForeColor != value)
                {
                    generator.GetBarcode().ForeColor = value;
                    // Like BackColor: the base Control gets the same value and raises
                    // ForeColorChanged, while drawing uses the barcode object's copy.
                    base.ForeColor = value; Invalidate();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public Color TextColor
        {
            get { return generator.GetBarcode().TextColor; }
            set
            {
                if(generator.GetBarcode().TextColor != value)
                {
                    generator.GetBarcode().TextColor = value; Invalidate();
                    OnTextColorChanged();
                }
            }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public override Font Font
        {
            get { return generator.GetBarcode().Font; }
            set
            {
                // Font defines no == operator, so this compares references. Assigning a new Font
                // with identical family, size and style still counts as a change, updates both
                // copies and repaints.
                if(generator.GetBarcode().Font != value)
                {
                    generator.GetBarcode().Font = value;
                    base.Font = value; Invalidate();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool Transparent
        {
            get { return generator.GetBarcode().Transparent; }
            set
            {
                // Because the constructor sets ControlStyles.Opaque, the framework paints nothing
                // behind the control, so any see-through result depends entirely on how Draw uses
                // this flag.
                if(generator.GetBarcode().Transparent != value)
                {
                    generator.GetBarcode().Transparent = value; Invalidate();
                    OnTransparentChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public TextAlignment TextAlign
        {
            get { return generator.GetBarcode().TextAlign; }
            set
            {
                if(generator.GetBarcode().TextAlign != value)
                {
                    generator.GetBarcode().TextAlign = value; Invalidate();
                    OnTextAlignChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool ShowCheck
        {
            get { return generator.GetBarcode().ShowCheck; }
            set
            {
                if(generator.GetBarcode().ShowCheck != value)
                {
                    generator.GetBarcode().ShowCheck = value; Invalidate();
                    OnShowCheckChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool ShowGuard
        {
            get { return generator.GetBarcode().ShowGuard; }
            set
            {
                if(generator.GetBarcode().ShowGuard != value)
                {
                    generator.GetBarcode().ShowGuard = value; Invalidate();
                    OnShowGuardChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool ShowStSt
        {
            get { return generator.GetBarcode().ShowStSt; }
            set
            {
                if(generator.GetBarcode().ShowStSt != value)
                {
                    generator.GetBarcode().ShowStSt = value; Invalidate();
                    OnShowStStChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool ShowText
        {
            get { return generator.GetBarcode().ShowText; }
            set
            {
                if(generator.GetBarcode().ShowText != value)
                {
                    generator.GetBarcode().ShowText = value; Invalidate();
                    OnShowTextChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool TextBottomTop
        {
            get { return generator.GetBarcode().TextBottomTop; }
            set
            {
                // A plain bool toggle handed to the barcode object; its effect on where text goes
                // is decided when drawing.
                if(generator.GetBarcode().TextBottomTop != value)
                {
                    generator.GetBarcode().TextBottomTop = value; Invalidate();
                    OnTextBottomTopChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool TxtFullIndents
        {
            get { return generator.GetBarcode().TxtFullIndents; }
            set
            {
                if(generator.GetBarcode().TxtFullIndents != value)
                {
                    generator.GetBarcode().TxtFullIndents = value; Invalidate();
                    OnTxtFullIndentsChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool ShowQuietZone
        {
            get { return generator.GetBarcode().ShowQuietZone; }
            set
            {
                if(generator.GetBarcode().ShowQuietZone != value)
                {
                    generator.GetBarcode().ShowQuietZone = value; Invalidate();
                    OnShowQuietZoneChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool NonPrintingToTxt
        {
            get { return generator.GetBarcode().NonPrintingToTxt; }
            set
            {
                if(generator.GetBarcode().NonPrintingToTxt != value)
                {
                    generator.GetBarcode().NonPrintingToTxt = value; Invalidate();
                    OnNonPrintingToTxtChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public int JPEGQuality
        {
            get { return generator.GetBarcode().JpegQuality; }
            set
            {
                // There is no Invalidate on this path, so the control is not repainted when only
                // the quality changes, though the event still fires. Any range check on the number
                // is left to the barcode object.
                if(generator.GetBarcode().JpegQuality != value)
                {
                    generator.GetBarcode().JpegQuality = value;
                    OnJpegQualityChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public bool IsBarTextOk
        {
            // Read-only and asked of the barcode object on each get. It has no change event, so
            // callers must read it again after changing BarText or BarType.
            get { return generator.GetBarcode().IsBarTextOk; }
        }

        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public int MinBarcodeWidth
        {
            // Read-only and fetched afresh on every get; nothing here caches it or notifies when
            // it changes.
            get { return generator.GetBarcode().MinBarcodeWidth; }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public int BarWidthReduction
        {
            get { return generator.GetBarcode().BarWidthReduction; }
            set
            {
                if(generator.GetBarcode().BarWidthReduction != value)
                {
                    generator.GetBarcode().BarWidthReduction = value; Invalidate();
                    OnBarWidthReductionChanged();
                }
            }
        }
        [Localizable(false)]
        [Category("Barcode")]
        [Description("")]
        [Browsable(true)]
        public double Wide2NarrowRatio
        {
            get { return generator.GetBarcode().Wide2NarrowRatio; }
            set
            {
                // Uses exact double inequality, so a value that differs only in its last bit
                // counts as a change, repaints and raises Wide2NarrowRatioChanged.
                if(generator.GetBarcode().Wide2NarrowRatio != value)
                {
                    generator.GetBarcode().Wide2NarrowRatio = value; Invalidate();
                    OnWide2NarrowRatioChanged();
                }
            }
        }
        #endregion

        #region Barcodemethods
        /***********************************************************
        * DelegateBarcode Methods
        ***********************************************************/
        public ErrorCodes SaveToImageFile(double cx, double cy, string sFileName, int lRes, Dimensions dm)
        {
            // Passed straight through. The control's own size and ClientRectangle play no part;
            // only the arguments decide the output, and the ErrorCodes result is returned
            // unchanged.
            return generator.SaveToImageFile(cx, cy, sFileName, lRes, dm);
        }
        /// <summary>
        /// Takes int sizes where the other methods take doubles, and forwards them as given.
        /// </summary>
        public ErrorCodes CopyToClipboard(int cx, int cy) { return generator.CopyToClipboard(cx, cy); }
        /// <summary>
        /// This overload draws to a raw device context handle, while the next one takes a Graphics;
        /// both forward the same position, size and unit.
        /// </summary>
        public ErrorCodes DrawBarcodeToSize(double x, double y, double cx, double cy, Dimensions dm, IntPtr hDC)
        {
            return generator.DrawBarcodeToSize(x, y, cx, cy, dm, hDC);
        }
        public ErrorCodes DrawBarcodeToSize(double x, double y, double cx, double cy, Dimensions dm, Graphics gr)
        {
            return generator.DrawBarcodeToSize(x, y, cx, cy, dm, gr);
        }
        /// <summary>
        /// The out value is set only by the generator, and callers should check the returned
        /// ErrorCodes before trusting it.
        /// </summary>
        public ErrorCodes GetBarcodeWidth(double lModule, int xRes, int yRes, Dimensions dmIn, Dimensions dmOut, out double width)
        {
            return generator.GetBarcodeWidth(lModule, xRes, yRes, dmIn, dmOut, out width);
        }
        public String About()
        {
            // Joins four pieces in a fixed order: a decoded string, RuntimeSettings.DefaultPath, a
            // second decoded string and RuntimeSettings.DefaultFileName. Nothing is inserted
            // between them.
            return StringTable.DecodeText888Len262() + RuntimeSettings.DefaultPath + StringTable.DecodeText1244Len28() + RuntimeSettings.DefaultFileName;
        }
        #endregion
    }
}
