/*
 * Extension helpers for SkiaSharp bitmaps: rotating into a canvas sized to the rotated bounds,
 * encoding to a JPEG stream, and resizing. Resizing either covers the target and crops the centre,
 * or stretches the image to fit exactly. Each method that returns a bitmap draws into a new one
 * and leaves the source untouched.
 */
using System;
using System.IO;
using SkiaSharp;

namespace DradaTix.Utils
{
    public static class SkiaTools
    {
        /// <summary>旋转图片</summary>
        /// <param name="originalBitmap">图片</param>
        /// <param name="angle">角度</param>
        /// <returns>旋转后的图片</returns>
        public static SKBitmap Rotate(this SKBitmap originalBitmap, double angle)
        {
            double theta = Math.PI * angle / 180.0;
            float sin = (float)Math.Abs(Math.Sin(theta));
            float cos = (float)Math.Abs(Math.Cos(theta));

            int originalWidth = originalBitmap.Width;
            int originalHeight = originalBitmap.Height;

            // The absolute sine and cosine give the bounding box of the rotated rectangle. A
            // 100×50 bitmap at 90° gives 50×100. At 45° both factors are about 0.7071, so it gives
            // 106×106, since the casts truncate.
            var scaledWidth = (int)(cos * originalWidth + sin * originalHeight);
            var scaledHeight = (int)(cos * originalHeight + sin * originalWidth);
            var rotatedBitmap = new SKBitmap(scaledWidth, scaledHeight);

            using var surface = new SKCanvas(rotatedBitmap);
            surface.Clear(SKColors.Transparent);
            // Moving to the new centre, rotating, then moving back by half the original size puts
            // the source's centre on the canvas centre. These halves use integer division, so odd
            // sizes lose half a pixel.
            surface.Translate(scaledWidth / 2, scaledHeight / 2);
            surface.RotateDegrees((float)angle);
            surface.Translate(-originalWidth / 2, -originalHeight / 2);
            surface.DrawBitmap(originalBitmap, new SKPoint());

            return rotatedBitmap;
        }

        /// <summary>
        /// SKBitmap 获取流
        /// </summary>
        /// <param name="bitmap">SKBitmap</param>
        /// <param name="quality">质量</param>
        /// <returns>返回图片流</returns>
        public static Stream GetStream(this SKBitmap bitmap, int quality = 100)
        {
            // Quality is passed to the JPEG encoder, and the stream is read from the encoded data.
            return SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, quality).AsStream();
        }

        /// <summary>
        /// 缩放图片，保持宽高比，剪裁居中部分
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static SKBitmap Scale(this SKBitmap bitmap, int width, int height)
        {
            int originalWidth = bitmap.Width;
            int originalHeight = bitmap.Height;

            var scaledBitmap = new SKBitmap(width, height, false);
            using (var canvas = new SKCanvas(scaledBitmap))
            {
                // Taking the larger ratio makes the image cover the whole target, and the negative
                // offset crops the excess equally on both sides. For example, a 200×100 bitmap
                // scaled to 100×100 gets scale 1 and nx = -50, so the middle 100 columns are kept.
                float scale = Math.Max((float)width / originalWidth, (float)height / originalHeight);
                float nx = (width - (scale * originalWidth)) / 2;
                float ny = (height - (scale * originalHeight)) / 2;

                var dest = new SKRect(nx, ny, nx + (scale * originalWidth), ny + (scale * originalHeight));
                canvas.DrawBitmap(bitmap, dest, new SKPaint() { IsAntialias = true });
            }
            return scaledBitmap;
        }

        public static SKBitmap Scale(this SKBitmap bitmap, double scale)
        {
            // Both sides use the same factor, so the aspect ratio is kept apart from truncation: a
            // factor of 0.5 on 201×100 gives 100×50.
            return Scale(bitmap, (int)(bitmap.Width * scale), (int)(bitmap.Height * scale));
        }

        /// <summary>
        /// 按照指定比例缩放图片
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static SKBitmap ScaleBitmap(SKBitmap bitmap, int width, int height)
        {
            int originalWidth = bitmap.Width;
            int originalHeight = bitmap.Height;

            // create new blank bitmap
            var scaledBitmap = new SKBitmap(width, height, false);

            using (var canvas = new SKCanvas(scaledBitmap))
            {
                // Calculate scale on x - axis and y - axis
                float scale_X = ((float)width / originalWidth);
                // Separate factors per axis stretch the image to fill width and height exactly. As
                // a result, nx and ny come out as zero up to float rounding, and nothing is
                // cropped.
                float scaled_Y = ((float)height / originalHeight);
                float nx = (width - (scale_X * originalWidth)) / 2;
                float ny = (height - (scaled_Y * originalHeight)) / 2;

                var dest = new SKRect(nx, ny, nx + (scale_X * originalWidth), ny + (scaled_Y * originalHeight));
                canvas.DrawBitmap(bitmap, dest);
            }
            return scaledBitmap;
        }
    }
}
