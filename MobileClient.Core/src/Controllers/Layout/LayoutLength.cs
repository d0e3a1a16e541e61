namespace MobileClient.Core.Controllers.Layout
{
    /// <summary>
    /// Size of a grid row or column: a number of pixels, a star share of the remaining space, or
    /// automatic (sized to the content).
    /// </summary>
    public struct LayoutLength
    {
        public LayoutLength(long value, LayoutLengthUnit unit) : this()
        {
            Value = value;
            Unit = unit;
        }

        /// <summary>
        /// Pixels for Pixel, the share for Star; not used for Auto.
        /// </summary>
        public long Value { get; private set; }
        public LayoutLengthUnit Unit { get; private set; }
    }
}
