// Stand-in for the ImageProcessor library (not available for this platform): the members the
// program calls, doing the real resize and JPEG encoding with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ImageProcessor.Imaging;
using ImageProcessor.Imaging.Formats;

namespace ImageProcessor
{
    public class ImageFactory : IDisposable
    {
        private Image Image;
        private ISupportedImageFormat Format_;
        private Color Fond = Color.Transparent;

        /// <summary>
        /// The argument is ignored in this stub; in the library, true keeps the image's EXIF data
        /// when it is saved.
        /// </summary>
        public ImageFactory(bool preserveExifData = false)
        { }

        public ImageFactory Load(Stream stream)
        {
            Image = Image.FromStream(stream);
            return this;
        }

        /// <summary>Fits the image inside the size, keeping its proportions.</summary>
        public ImageFactory Resize(ResizeLayer layer)
        {
            double Ratio = Math.Min((double)layer.Size.Width / Image.Width, (double)layer.Size.Height / Image.Height);
            Bitmap Result = new Bitmap(Math.Max(1, (int)(Image.Width * Ratio)), Math.Max(1, (int)(Image.Height * Ratio)));
            using (Graphics G = Graphics.FromImage(Result)) G.DrawImage(Image, 0, 0, Result.Width, Result.Height);
            Image.Dispose();
            Image = Result;
            return this;
        }

        public ImageFactory Format(ISupportedImageFormat format)
        {
            Format_ = format;
            return this;
        }

        public ImageFactory BackgroundColor(Color color)
        {
            Fond = color;
            return this;
        }

        public ImageFactory Save(Stream stream)
        {
            Bitmap Sortie = new Bitmap(Image.Width, Image.Height);
            using (Graphics G = Graphics.FromImage(Sortie))
            {
                G.Clear(Fond);
                G.DrawImage(Image, 0, 0, Image.Width, Image.Height);
            }
            // Without a JPEG format this stub writes PNG, where the library saves in the format of
            // the loaded image.
            JpegFormat Jpeg = Format_ as JpegFormat;
            if (Jpeg != null)
            {
                ImageCodecInfo Codec = ImageCodecInfo.GetImageEncoders().First(C => C.FormatID == ImageFormat.Jpeg.Guid);
                EncoderParameters Params = new EncoderParameters(1);
                Params.Param[0] = new EncoderParameter(Encoder.Quality, (long)Jpeg.Quality);
                Sortie.Save(stream, Codec, Params);
            }
            else Sortie.Save(stream, ImageFormat.Png);
            Sortie.Dispose();
            return this;
        }

        public void Dispose()
        {
            if (Image != null) Image.Dispose();
        }
    }
}

namespace ImageProcessor.Imaging
{
    public class ResizeLayer
    {
        public ResizeLayer(Size size)
        {
            Size = size;
        }

        public Size Size { get; set; }
    }
}

namespace ImageProcessor.Imaging.Formats
{
    public interface ISupportedImageFormat
    { }

    public class JpegFormat : ISupportedImageFormat
    {
        public int Quality { get; set; } = 90;
    }
}
