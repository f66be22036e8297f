/*
 * Decodes the given image into a SkiaSharp bitmap and passes it, with the caller's result
 * callback, to the page's view model.
 */
using System;
using DradaTix.Utils;
using DradaTix.Views.Controls;
using DradaTix.ViewModels;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using Xamarin.Forms;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CutImage : ImmersiblePage
    {
        /// <summary>
        /// Yields null, despite the null-forgiving operator, when BindingContext is not a
        /// CutImageViewModel.
        /// </summary>
        public CutImageViewModel ViewModel => (BindingContext as CutImageViewModel)!;

       

        public CutImage(
            string image,
            Action<bool, System.IO.Stream> callBack
        )
        {
            // Runs before ViewModel is read so that any BindingContext set by the XAML is already
            // in place.
            InitializeComponent();
            //原始图片
            ViewModel.SKBitmap = SkiaSharp.SKBitmap.Decode(image);
            //图片回调函数
            ViewModel.CallBack = callBack;
        }
    }
}
