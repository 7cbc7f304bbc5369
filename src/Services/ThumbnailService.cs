/*
 * Decides from the extension whether a file is an image, and scales images to thumbnails with GDI+
 * while keeping the aspect ratio. In maxSize, a zero or negative dimension is unconstrained; when
 * both dimensions are positive, the image is fitted inside the box. Scaling also enlarges images
 * that are smaller than the target. It also builds unique object names for thumbnails.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;

namespace ZalroNo.Services
{

    public static class ThumbnailService
    {
        private enum FitToDimension
        {
            Width,
            Height,
            Both
        }

        public static bool IsDocumentTypeAnImage(string filename)
        {
            var fileExt = Path.GetExtension(filename);

            if(string.IsNullOrEmpty(fileExt))
                return false;

            var extension = fileExt.ToLower();

            // Contains is a substring test on the joined list, so a fragment such as ".tif" or
            // ".jp" also counts as an image.
            return ".jpg|.jpeg|.tiff|.png|.gif|.bmp".Contains(extension);
        }
        
        public static Image GenerateThumbnailImage(string filePath, Size maxSize)
        {            
            // The source image is disposed here; the returned bitmap belongs to the caller, who
            // must dispose it.
            using (var fullImage = Image.FromFile(filePath))
            {
                Size thumbSize = CalculateThumbSize(fullImage.Size, maxSize);

                var format = fullImage.PixelFormat;

                // GDI+ cannot create a Graphics on an indexed-format bitmap, so palette images are
                // drawn onto a 24-bit RGB bitmap instead.
                if(new[] { PixelFormat.Format1bppIndexed, PixelFormat.Format4bppIndexed, PixelFormat.Format8bppIndexed }.Contains(format))
                {
                    format = PixelFormat.Format24bppRgb;
                }

                var thumbnail = new Bitmap(thumbSize.Width, thumbSize.Height, format);

                using (Graphics graphics = Graphics.FromImage(thumbnail))
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(fullImage, 0, 0, thumbnail.Width, thumbnail.Height);
                }

                return thumbnail;
            }
        }

        public static Size CalculateThumbSize(Size fullSize, Size maxSize)
        {
            FitToDimension fitToDimension = FindWhichDimensionToFitTo(maxSize);

            switch (fitToDimension)
            {
                case FitToDimension.Width:
                    return FitToWidth(fullSize, maxSize.Width);
                case FitToDimension.Height:
                    return FitToHeight(fullSize, maxSize.Height);
                case FitToDimension.Both:
                    return FitToBoth(fullSize, maxSize);
                default:
                    throw new InvalidOperationException();
            }            
        }

        public static string GetThumbObjectName(
            int accountId, 
            int claimId, 
            string objectName)
        {
            // The GUID is prepended to the original name with no separator, so each call yields a
            // distinct name such as A7.C42.thumb.<guid>photo.jpg.
            return $"A{accountId}.C{claimId}.thumb.{Guid.NewGuid()}{objectName}";
        }

        private static Size FitToWidth(
            Size fullSize, 
            int width)
        {
            // For example, 4000x3000 fitted to width 200 gives a ratio of 0.05 and a size of
            // 200x150; the int cast truncates.
            float percentage = (float)width / fullSize.Width;
            return new Size(width, (int)(fullSize.Height * percentage));
        }

        private static Size FitToHeight(
            Size fullSize, 
            int height)
        {
            // UploadFile passes (0,300), so 4000x3000 becomes 400x300 and 200x100 is enlarged to
            // 600x300.
            float percentage = (float)height / fullSize.Height;
            return new Size((int)(fullSize.Width * percentage), height);
        }

        private static Size FitToBoth(
            Size fullSize, 
            Size maxSize)
        {
            var widthPercentage = (float)maxSize.Width / fullSize.Width;
            var heightPercentage = (float)maxSize.Height / fullSize.Height;
            // The smaller ratio keeps both sides within the box: 4000x3000 in 300x300 takes
            // min(0.075, 0.1) and gives 300x225.
            var percentage = Math.Min(widthPercentage, heightPercentage);
            return new Size((int)(fullSize.Width * percentage), (int)(fullSize.Height * percentage));
        }

        private static FitToDimension FindWhichDimensionToFitTo(Size maxSize)
        {
            // Only both being zero is rejected here. A positive width with a height of zero or
            // less fits to width, and every other case fits to height.
            if (maxSize.Width == 0 && maxSize.Height == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(maxSize), "A maximum width or height is required");
            }
            if (maxSize.Width > 0 && maxSize.Height > 0)
            {
                return FitToDimension.Both;
            }
            if (maxSize.Width <= 0)
            {
                return FitToDimension.Height;
            }
            return FitToDimension.Width;
        }
    }
}
