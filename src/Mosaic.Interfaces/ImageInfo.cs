using System.Drawing;

namespace Mosaic.Interfaces
{
    /// <summary>
    /// An image file and the average colours of its four quarters.
    /// </summary>
    public class ImageInfo
    {
        public ImageInfo(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public Color AverageTL { get; set; }

        public Color AverageTR { get; set; }

        public Color AverageBL { get; set; }

        public Color AverageBR { get; set; }
    }
}
