using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;

namespace Zenritro.ZENLELIX.Business.Model
{
    public class Question
    {
        /// <summary>
        /// Text and Description may hold HTML.
        /// </summary>
        public string Text { get; set; }
        public string Description { get; set; }
        public QuestionType Type { get; set; }
        public Category Category { get; set; }

        [XmlIgnore]
        public Image Image { get; set; }

        /// <summary>
        /// The image as PNG bytes, the form in which the data file stores it.
        /// </summary>
        public byte[] ImageData
        {
            get
            {
                if (Image == null)
                    return null;
                using (MemoryStream stream = new MemoryStream())
                {
                    Image.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            set
            {
                // GDI+ reads the bitmap from its stream lazily, so the stream stays open.
                Image = value == null ? null : new Bitmap(new MemoryStream(value));
            }
        }
    }

    public class Answer
    {
        public string Text { get; set; }
        public bool CorrectValue { get; set; }
    }
}
