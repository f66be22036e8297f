/*
 * Turns the area selected in a PhotoCropper, passed as the Cut command parameter, into an encoded
 * image stream and hands it back to whoever opened this page. The caller sets CallBack before the
 * command runs. CutExcute then crops, shrinks anything taller than MaxSize, encodes, pops the page
 * and invokes CallBack with true and the stream. The source SKBitmap is disposed after a
 * successful cut and again in the finalizer.
 */
using SkiaSharp;
using System;
using System.IO;
using System.Windows.Input;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Controls;
using DradaTix.Views.Popups;
using Xamarin.Forms;

namespace DradaTix.ViewModels {
    public class CutImageViewModel: BaseViewModel {
        private SKBitmap _SKBitmap;
        public SKBitmap SKBitmap {
            get { return _SKBitmap; }
            set {
                if(object.Equals(_SKBitmap, value)) return;
                _SKBitmap = value;
                OnPropertyChanged();
            }
        }

        private const int MaxSize = 300;//裁剪图片最大高度
        private bool _result;
        public bool result {
            get { return _result; }
            set {
                if(_result == value)
                    return;
                _result = value;
                OnPropertyChanged();
            }
        }

        private Stream _OutImage;
        public Stream OutImage {
            get { return _OutImage; }
            set {
                if(Object.Equals(_OutImage, value)) return;
                _OutImage = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Invoked with true and OutImage after each successful cut; this class never passes false.
        /// </summary>
        private Action<bool, Stream> _CallBack;
        public Action<bool, Stream> CallBack {
            get { return _CallBack; }
            set {
                if(Object.Equals(CallBack, value)) return;
                _CallBack = value;
                OnPropertyChanged();
            }
        }

        private ICommand _Cut;
        public ICommand Cut {
            get { return _Cut; }
            set {
                if(Equals(_Cut, value)) return;
                _Cut = value;
                OnPropertyChanged();
            }
        }

        public CutImageViewModel() {
            Title = "裁剪";
            Cut = new Command(CutExcute);
        }

        private void CutExcute(object obj) {
            // Any other parameter type makes the command do nothing, and no indicator is shown.
            PhotoCropper photoCropper = obj as PhotoCropper;
            if(photoCropper == null) return;
            var indicator = ActivityIndicatorPopup.Show(false);
            try {
                var bmp = photoCropper.GetCroppedBitmap();
                //判断缩放
                if(bmp.Height > MaxSize) {
                    // Width is divided by the same factor as height, so the aspect ratio is kept:
                    // a 600x900 crop gives a factor of 3 and becomes 200x300.
                    bmp = SkiaTools.Scale(bmp, (int)(bmp.Width / (bmp.Height * 1f / MaxSize)), MaxSize);
                }

                OutImage = SkiaTools.GetStream(bmp, 100); //图像流 在回调中要关闭
                result = true;
                // PopAsync is not awaited, so the callback runs while the page is still leaving.
                App.Current.MainPage.Navigation.PopAsync();
                CallBack(true, OutImage);
                SKBitmap?.Dispose(); //销毁
            } catch(Exception e) {
                // A failure before the pop leaves the page open and the callback uncalled.
                App.Logger.Error(e);
            } finally {
                // The indicator closes whether or not the cut succeeded.
                indicator.Dismiss();
            }

        }

        ~CutImageViewModel() {//销毁
            SKBitmap?.Dispose();
        }


    }
}
