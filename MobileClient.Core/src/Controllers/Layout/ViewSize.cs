/*
 * Plain value pair of width and height, used both for available space and for measured sizes in
 * layout.
 */
namespace MobileClient.Core.Controllers.Layout
{
    public struct ViewSize
    {
        public ViewSize(double width, double height) : this()
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }
    }
}
