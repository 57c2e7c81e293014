/*
 * Saves images as JPEG files, shrinking any image wider than 2048 or taller than 1152 first.
 * SaveJpeg decides whether to resize, reesizeImage builds a new scaled bitmap that SaveJpeg
 * disposes after writing it, and SaveJpegm finds the JPEG encoder through GetEncoderInfo and
 * writes the file with a quality setting.
 */
using System;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing;

namespace lormeza

{
    class ImageUtil
    {
      
        /// <summary>
        /// Bounding box for saved images; an image that fits inside both limits is written at its
        /// own size.
        /// </summary>
        private static int wid = 2048;
        private static int hei = 1152;
        static public void SaveJpeg(Image image, string path, int quality)
        {

            // Either dimension over its limit triggers a resize, so 2100x900 is scaled even though
            // its height fits.
            if (image.Width > wid || image.Height > hei)
            {
                // The using block disposes the temporary bitmap only after it has been written.
                using (Image reesizedImg = reesizeImage(image, new Size(wid, hei)))
                    SaveJpegm(path, reesizedImg, 80);
            }
            else
            {
                SaveJpegm(path, image, 80);
            }

        }

        static public void SaveJpegm(string path, Image img, int quality)
        {
            if (quality < 0 || quality > 100)
                throw new System.ArgumentOutOfRangeException("quality must be between 0 and 100.");

            // Encoder parameter for image quality
            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            // Jpeg image codec
            ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");

            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;

            // GDI+ takes only the platform's separator.
            img.Save(path.Replace('\\', System.IO.Path.DirectorySeparatorChar), jpegCodec, encoderParams);
        }

      
        /// <summary>
        /// Linear scan of the installed encoders by MIME type; returns null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == mimeType)
                    return encoders[i];
            }
            return null;
        }
        static private Image reesizeImage(Image imgToResize, Size size)
        {


            //Get the image current width  
            int sourceWidth = imgToResize.Width;
            //Get the image current height  
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            //Calulate  width with new desired size  
            nPercentW = ((float)size.Width / (float)sourceWidth);
            //Calculate height with new desired size  
            nPercentH = ((float)size.Height / (float)sourceHeight);
            // The smaller ratio wins so both sides fit and the aspect ratio is kept: 4096x3072
            // gives 0.5 for width and 0.375 for height, so 0.375 is used and the result is
            // 1536x1152.
            if (nPercentH < nPercentW)
                nPercent =nPercentH;
            else
                nPercent = nPercentW;
            //New Width  
            int destWidth = (int)(sourceWidth * nPercent);
            //New Height  
            int destHeight = (int)(sourceHeight * nPercent);
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Draw image with new width and height  
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            // Only the Graphics object is released here; the caller owns the returned bitmap and
            // must dispose it.
            g.Dispose();
            return (Image)b;
        }


    }


    class Image_Modal
    {
        public string Img { get; set; }
    }
}
