/*
 * Declares a disposable augmented-reality session that takes camera texture ids and display size,
 * and exposes matrices, a point cloud, quad coordinates, lifecycle calls and hit tests.
 */
using Camera3D;
using System;

namespace DradaTix.DependencyServices
{
    public interface IAugmentedReality : IDisposable
    {
        void SetCameraTextures(params int[] ids);
        void SetDisplayGeometry(int width, int height);
        int GetPointCloud(out IntPtr ptr);
        Matrix GetWorld();

        Matrix GetView();

        Matrix GetProjection();

        float[] GetQuadVertexCoords();

        float[] GetQuadTextureCoords();
        void Resume();
        void Pause();
        void Update();

        bool HitTest(float x, float y);
    }
}
