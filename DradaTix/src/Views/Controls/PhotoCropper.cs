/*
 * Holds a bitmap and a crop ratio as bindable properties and cuts the crop on demand in
 * GetCroppedBitmap. The method shrinks one side of the picture until the ratio is met, centres
 * that rectangle and copies it into a new bitmap.
 */
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace DradaTix.Views.Controls
{
    /// <summary>
    /// Shows a picture under a crop frame of WidthScale:HeightScale (square by default); the frame
    /// is the largest one of that ratio centred on the picture.
    /// </summary>
    public class PhotoCropper : View
    {
        public static readonly BindableProperty BitmapProperty =
            BindableProperty.Create(nameof(Bitmap), typeof(SKBitmap), typeof(PhotoCropper));

        public static readonly BindableProperty WidthScaleProperty =
            BindableProperty.Create(nameof(WidthScale), typeof(double), typeof(PhotoCropper), 1d);

        public static readonly BindableProperty HeightScaleProperty =
            BindableProperty.Create(nameof(HeightScale), typeof(double), typeof(PhotoCropper), 1d);

        public SKBitmap Bitmap
        {
            get => (SKBitmap)GetValue(BitmapProperty);
            set => SetValue(BitmapProperty, value);
        }

        public double WidthScale
        {
            get => (double)GetValue(WidthScaleProperty);
            set => SetValue(WidthScaleProperty, value);
        }

        public double HeightScale
        {
            get => (double)GetValue(HeightScaleProperty);
            set => SetValue(HeightScaleProperty, value);
        }

        public SKBitmap GetCroppedBitmap()
        {
            var source = Bitmap;
            double ratio = WidthScale / HeightScale;
            // Bitmap must be set; a null Bitmap throws here when its size is read.
            int width = source.Width, height = source.Height;
            // Trims the width when the picture is wider than the ratio, otherwise the height: a
            // 4000x3000 picture at 1:1 gives 3000x3000.
            if (width > height * ratio)
                width = (int)Math.Round(height * ratio);
            else
                height = (int)Math.Round(width / ratio);
            // Centres the frame; for 4000x3000 at 1:1 it starts at (500, 0).
            var frame = SKRectI.Create((source.Width - width) / 2, (source.Height - height) / 2, width, height);
            var cropped = new SKBitmap(width, height);
            using (var canvas = new SKCanvas(cropped))
            {
                // Source and destination rectangles are the same size, so pixels are copied
                // unscaled. The caller owns the returned bitmap, and the source is left unchanged.
                canvas.DrawBitmap(source, frame, SKRect.Create(width, height));
            }
            return cropped;
        }
    }
}
