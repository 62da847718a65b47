namespace com.pritavo.util.graphics
{
    /// <summary>
    /// A width and height; AspectRatio is width / height.
    /// </summary>
    public class Dimension
    {
        public Dimension(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }
        public int Height { get; set; }

        public double AspectRatio
        {
            get { return (double)Width / Height; }
        }
    }
}
