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
        private bool planet;

        /// <summary>
        /// The flag picks between the two bar styles of this class. It is set only here, so the
        /// style is fixed for the life of the instance.
        /// </summary>
        public PostalBarcode(BarcodeAttributes barcodeAttrib, bool planet) : base(barcodeAttrib) { this.planet = planet; }

        /// <summary>
        /// This table is read by position and holds 50 entries. Its order must not change.
        /// </summary>
        private static readonly byte[] DigitPatterns = {1, 1, 0, 0, 0, 0, 0, 0, 1, 1, 0, 0, 1, 0, 1, 0, 0, 1,
					 1, 0, 0, 1, 0, 0, 1, 0, 1, 0, 1,
					 0, 0, 1, 1, 0, 0, 1, 0, 0, 0, 1,
					 1, 0, 0, 1, 0, 1, 0, 1, 0, 0

        };

        /// <summary>
        /// PostNet, or PlaNet with full and half bars swapped: 5, 9 or 11 digits (PlaNet 11 or 13;
        /// '-' skipped) and the check digit that makes the sum a multiple of 10, between full frame
        /// bars. A narrow module stands for 0.01: a bar (BarWidth) is two, a gap (BarGap) three.
        /// </summary>
        internal override bool Encode()
        {
            string digits = Attributes.DisplayText.Replace("-", "");
            if (!IsDigits(digits) || digits.Length != 11 && (planet ? digits.Length != 13 : digits.Length != 5 && digits.Length != 9))
            {
                return false;
            }
            int sum = 0;
            foreach (char digit in digits)
            {
                sum += digit - '0';
            }
            string check = TensComplement(sum).ToString();
            ShortBarRatio = HalfBarHeight / FullBarHeight;
            Clear(Attributes.ShowCheckDigit ? digits + check : digits);
            Bars.Add(TwoModules);
            foreach (char digit in digits + check)
            {
                for (int index = 0; index < 5; index++)
                {
                    Bars.Add(ThreeModules);
                    Bars.Add(DigitPatterns[(digit - '0') * 5 + index] == 1 != planet ? TwoModules : ShortTwoModules);
                }
            }
            Bars.Add(ThreeModules);
            Bars.Add(TwoModules);
            Attributes.EncodedText = digits + check;
            return true;
        }
    }
}
