using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Mosaic.Interfaces
{
    /// <summary>
    /// The images of an image database.
    /// </summary>
    public class ImageLibary
    {
        public ImageLibary()
        {
            Images = new List<ImageInfo>();
        }

        public List<ImageInfo> Images { get; private set; }

        /// <summary>
        /// Writes one ImageInfo element per image: its path and its four average colours as ARGB numbers.
        /// </summary>
        public void SaveToXML(string fileName)
        {
            new XElement("ImageLibary", Images.Select(image => new XElement("ImageInfo",
                new XAttribute("Path", image.Path),
                new XAttribute("AverageTL", image.AverageTL.ToArgb()),
                new XAttribute("AverageTR", image.AverageTR.ToArgb()),
                new XAttribute("AverageBL", image.AverageBL.ToArgb()),
                new XAttribute("AverageBR", image.AverageBR.ToArgb())))).Save(fileName);
        }
    }
}
