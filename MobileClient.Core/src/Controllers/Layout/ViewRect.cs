/*
 * Value type describing a positioned rectangle. Size returns only the width and height, dropping
 * the X and Y position.
 */
namespace MobileClient.Core.Controllers.Layout
{
    public struct ViewRect
    {
        public ViewRect(double x, double y, double width, double height) : this()
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public ViewSize Size
        {
            get
            {
                return new ViewSize(Width, Height);
            }
        }
    }
}
