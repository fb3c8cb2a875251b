namespace Barcode
{
    internal class PostalBarcode : BarcodeBase
    {
        /// <summary>
        /// These measurements share one unit. The bar width and the gap together give a pitch of
        /// 0.02 + 0.03 = 0.05 per bar.
        /// </summary>
        private const double BarWidth = 0.02;
        private const double HalfBarHeight = 0.05;
        private const double FullBarHeight = 0.125;
        private const double BarGap = 0.03;
        private const double QuietZoneLeft = 0.125;
        private const double QuietZoneRight = 0.125;
        private const double QuietZoneTop = 0.04;
        private const double QuietZoneBottom = 0.04;

        // Attributes
        private bool postPlanet;

        /// <summary>
        /// The flag picks between the two bar styles of this class. It is set only here, so the
        /// style is fixed for the life of the instance.
        /// </summary>
        public PostalBarcode(BarcodeAttributes barcodeAttrib, bool bPostPla) : base(barcodeAttrib) { postPlanet = bPostPla; }

        /// <summary>
        /// This table is read by position and holds 50 entries. Its order must not change.
        /// </summary>
        private static readonly byte[] DigitPatterns = {1, 1, 0, 0, 0, 0, 0, 0, 1, 1, 0, 0, 1, 0, 1, 0, 0, 1,
					 1, 0, 0, 1, 0, 0, 1, 0, 1, 0, 1,
					 0, 0, 1, 1, 0, 0, 1, 0, 0, 0, 1,
					 1, 0, 0, 1, 0, 1, 0, 1, 0, 0

        };
    }
}
