/*
 * Declares camera capture, flash and lens options, each defaulting to its first member, and an AR
 * camera renderer contract for capturing and reading camera positions as Vector3 lists.
 */
using Camera3D;
using System.Collections.Generic;

namespace DradaTix.Views.Controls
{
    public enum CameraCaptureOptions
    {
        Default,
        Photo,
        Video
    }

    public enum CameraFlashMode
    {
        Off,
        On,
        Auto,
        Torch
    }

    public enum CameraOptions
    {
        Default,
        Front,
        Back,
        External
    }

    public interface IARCameraRenderer
    {
        void Capture();

        IList<Vector3> GetCameraPosions();
    }
}
