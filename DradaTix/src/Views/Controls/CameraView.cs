/*
 * Camera control that hands its work to a platform renderer. StartRecord, StopRecord and LockFocus
 * forward to the renderer. The renderer reports back through RaiseMediaCaptured with a file path
 * and through RaiseFocus with a tapped point. IsBusy links the two directions: StartRecord sets it
 * and RaiseMediaCaptured clears it.
 */
using System;
using Xamarin.CommunityToolkit.Core;
using Xamarin.Forms;

namespace DradaTix.Views.Controls
{
    /// <summary>
    /// Camera preview that records video. The platform's renderer does the recording; it reports
    /// the finished file through RaiseMediaCaptured and taps through RaiseFocus.
    /// </summary>
    public class CameraView : View
    {
        public static readonly BindableProperty CameraOptionsProperty =
            BindableProperty.Create(nameof(CameraOptions), typeof(CameraOptions), typeof(CameraView), CameraOptions.Default);

        public static readonly BindableProperty CaptureOptionsProperty =
            BindableProperty.Create(nameof(CaptureOptions), typeof(CameraCaptureOptions), typeof(CameraView), CameraCaptureOptions.Default);

        public static readonly BindableProperty KeepScreenOnProperty =
            BindableProperty.Create(nameof(KeepScreenOn), typeof(bool), typeof(CameraView), false);

        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(CameraView), false);

        /// <summary>
        /// Must be assigned before StartRecord, StopRecord or LockFocus runs, since each calls it
        /// without a null check.
        /// </summary>
        public ICameraViewRenderer renderer;

        public event EventHandler<MediaCapturedEventArgs> MediaCaptured;

        public event EventHandler<OnFocusEventArgs> OnFocus;

        public CameraOptions CameraOptions
        {
            get => (CameraOptions)GetValue(CameraOptionsProperty);
            set => SetValue(CameraOptionsProperty, value);
        }

        public CameraCaptureOptions CaptureOptions
        {
            get => (CameraCaptureOptions)GetValue(CaptureOptionsProperty);
            set => SetValue(CaptureOptionsProperty, value);
        }

        public bool KeepScreenOn
        {
            get => (bool)GetValue(KeepScreenOnProperty);
            set => SetValue(KeepScreenOnProperty, value);
        }

        /// <summary>
        /// True from StartRecord until the recorded file is delivered.
        /// </summary>
        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            // The setter is private, so StartRecord and RaiseMediaCaptured are the only writers.
            private set => SetValue(IsBusyProperty, value);
        }

        public void StartRecord()
        {
            // Set before the renderer is called, so it is already true if the renderer reports a
            // file during StartRecord.
            IsBusy = true;
            renderer.StartRecord();
        }

        /// <summary>
        /// Does not clear IsBusy; that waits for RaiseMediaCaptured.
        /// </summary>
        public void StopRecord() => renderer.StopRecord();

        public void LockFocus() => renderer.LockFocus();

        public void RaiseMediaCaptured(string file)
        {
            // Cleared before the event fires, so handlers already see the view as free and can
            // start another recording.
            IsBusy = false;
            MediaCaptured?.Invoke(this, new MediaCapturedEventArgs(new FileMediaSource { File = file }));
        }

        /// <summary>
        /// Coordinates pass through unchanged; with no subscriber, the tap is dropped.
        /// </summary>
        public void RaiseFocus(double x, double y) => OnFocus?.Invoke(this, new OnFocusEventArgs(x, y));
    }

    /// <summary>
    /// Renderer for the video camera view.
    /// </summary>
    public interface ICameraViewRenderer
    {
        void StartRecord();

        void StopRecord();

        void LockFocus();
    }

    /// <summary>
    /// Focus point in device pixels.
    /// </summary>
    public class OnFocusEventArgs : EventArgs
    {
        public OnFocusEventArgs(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }
    }
}
