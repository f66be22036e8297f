/*
 * A Xamarin.Forms view that turns the renderer's capture request into an awaitable byte array and
 * forwards camera-position queries to the same renderer.
 */
using Camera3D;
using DradaTix.DependencyServices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DradaTix.Views.Controls
{
    public class ARCamera : View
    {
        public IARCameraRenderer renderer;
        public TaskCompletionSource<byte[]> captureCompletionSource;

        public ARCamera()
        {

        }

        public async Task<byte[]> CaptureAsync()
        {
            // Only one capture may be pending: a call made while another is awaited logs a warning
            // and returns null.
            if (captureCompletionSource != null)
            {
                App.Logger.Warn($"相机繁忙，拍照失败");
                return null;
            }
            captureCompletionSource = new TaskCompletionSource<byte[]>();
            try
            {
                renderer.Capture();
                // Completes only when captureCompletionSource is completed from outside; finally
                // clears it either way so the next capture can start.
                var result = await captureCompletionSource.Task;
                return result;
            }
            finally
            {
                captureCompletionSource = null;
            }
        }

        public IList<Vector3> GetCameraPosions()
        {
            return renderer.GetCameraPosions();
        }
    }
}
