// Stand-in for the platform's OpenGLView renderer: it calls the view's OnDisplay on the main thread when the app
// asks for a frame (Display), when the view shows again and when its render loop is switched on. The OpenTK
// stand-in draws nothing; the screen line tells what the last frame asked it to draw.
using System.Globalization;
using System.Linq;
using OpenTK;
using Xamarin.Forms;

namespace PhoneHost
{
    static class GLView
    {
        public static void Attach(OpenGLView view)
        {
            ((IOpenGlViewController)view).DisplayRequested += (s, e) => Device.BeginInvokeOnMainThread(() => Draw(view));
            view.PropertyChanged += (s, e) =>
            {
                if ((e.PropertyName == OpenGLView.HasRenderLoopProperty.PropertyName && view.HasRenderLoop)
                    || (e.PropertyName == VisualElement.IsVisibleProperty.PropertyName && view.IsVisible))
                    Device.BeginInvokeOnMainThread(() => Draw(view));
            };
        }

        static void Draw(OpenGLView view)
        {
            if (view.IsVisible)
                view.OnDisplay?.Invoke(view.Bounds);
        }

        public static string Describe() => GLStandIn.LastMatrix == null ? "[gl] nothing drawn yet"
            : $"[gl] {GLStandIn.VerticesDrawn} vertices, matrix " + string.Join(" ", GLStandIn.LastMatrix.Select(f => f.ToString("0.###", CultureInfo.InvariantCulture)));
    }
}
