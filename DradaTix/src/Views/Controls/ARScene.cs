/*
 * Draws a camera background and a point cloud with OpenGL ES 2.0. The constructor compiles both
 * shader programs and creates the camera textures, so it needs a current GL context. Init then
 * fetches a new IAugmentedReality instance and hands it the display size and those textures. Each
 * frame, RenderBackground paints the camera image as a full-screen quad and RenderPointCloud draws
 * the tracked points over it, both reading geometry and matrices from that instance. Dispose or
 * Close releases the instance and the GL objects once.
 */
using Camera3D;
using FFImageLoading;
using OpenTK.Graphics.ES20;
using DradaTix.DependencyServices;
using System;
using System.Text;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.Views.Controls
{
    public class ARScene : IDisposable
    {
        /// <summary>
        /// Null until Init runs; both render methods dereference it, so Init must come before the
        /// first frame.
        /// </summary>
        public IAugmentedReality augmentedReality;

        private int backgroundProgramHandle;
        private int pointCloudProgramHandle;
        /// <summary>
        /// Holds one external texture on Android and none elsewhere; Init passes it to the AR
        /// instance and Dispose deletes each entry.
        /// </summary>
        private int[] texture_handles;

        public ARScene()
        {
            InitBackgroundShader();
            InitPointCloudShader();
        }

        public void Init(int width, int height)
        {
            // NewInstance gives each scene its own AR object, which this scene disposes in
            // Dispose.
            augmentedReality = DependencyService.Get<IAugmentedReality>(DependencyFetchTarget.NewInstance);

            augmentedReality.SetDisplayGeometry(width, height);
            augmentedReality.SetCameraTextures(texture_handles);
        }

        public void InitBackgroundShader()
        {
            // Positions pass through untransformed, so the coordinates from GetQuadVertexCoords
            // are used directly as clip-space positions.
            string vertexShader_Source =
            @"
            attribute vec2 vTextureCoordinates;
            attribute vec4 vPosition;
            varying vec2 varyingTextureCoordinates;
          
            void main()   
            {              
                varyingTextureCoordinates = vTextureCoordinates;
                gl_Position = vPosition;
            }";

            string fragmentShader_Source;
            // Android samples the single external camera texture directly; other platforms rebuild
            // RGB from a luma texture and a chroma texture whose red and alpha channels hold the
            // two colour-difference values.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                fragmentShader_Source =
                @"
                #extension GL_OES_EGL_image_external : require
                varying mediump vec2 varyingTextureCoordinates;
                uniform samplerExternalOES texture_sampler;

                void main (void)
                {
                    gl_FragColor = texture2D(texture_sampler, varyingTextureCoordinates);
                }
                ";
            }
            else
            {
                // Chroma samples are shifted by 0.5 so they centre on zero before the matrix turns
                // YUV into RGB; the output is fully opaque.
                fragmentShader_Source =
                @"
                varying mediump vec2 varyingTextureCoordinates;
                precision mediump float;
                
                uniform sampler2D luminanceTexture;
                uniform sampler2D chrominanceTexture;
                uniform mediump mat3 colorConversionMatrix;

                void main (void)
                {
                    mediump vec3 yuv;
                    lowp vec3 rgb;
                    
                    yuv.x = texture2D(luminanceTexture, varyingTextureCoordinates).r;
                    yuv.yz = texture2D(chrominanceTexture, varyingTextureCoordinates).ra - vec2(0.5, 0.5);
                    rgb = colorConversionMatrix * yuv;
                    
                    gl_FragColor = vec4(rgb, 1);
                }
                ";
            }

            int vertex_shader = LoadShader(ShaderType.VertexShader, vertexShader_Source);
            int fragment_shader = LoadShader(ShaderType.FragmentShader, fragmentShader_Source);

            backgroundProgramHandle = GL.CreateProgram();
            if (backgroundProgramHandle == 0)
            {
                throw new InvalidOperationException("Unable to create background program");
            }

            GL.AttachShader(backgroundProgramHandle, vertex_shader);
            GL.AttachShader(backgroundProgramHandle, fragment_shader);

            // Attribute bindings take effect at link time, so vPosition is pinned to slot 0 before
            // LinkProgram; vTextureCoordinates gets whatever slot the linker picks and is looked
            // up each frame.
            GL.BindAttribLocation(backgroundProgramHandle, 0, "vPosition");
            GL.LinkProgram(backgroundProgramHandle);

            GL.UseProgram(backgroundProgramHandle);

            // On Android these uniforms are absent from the shader, the lookups return -1 and GL
            // ignores the Uniform1 calls. For the YUV shader, luma reads texture unit 0 and chroma
            // reads unit 1.
            int lumaTextureLocation = GL.GetUniformLocation(backgroundProgramHandle, "luminanceTexture");
            int chromaTextureLocation = GL.GetUniformLocation(backgroundProgramHandle, "chrominanceTexture");
            GL.Uniform1(lumaTextureLocation, 0);
            GL.Uniform1(chromaTextureLocation, 1);

            int color_conversion_matrix_location = GL.GetUniformLocation(backgroundProgramHandle, "colorConversionMatrix");
            // Read column by column because transpose is false: R = Y + 1.4 V, G = Y - 0.343 U -
            // 0.711 V, B = Y + 1.765 U. For Y 0.5, U 0, V 0.1 this gives R 0.64, G 0.4289, B 0.5.
            var color_conversion_matrix_data = new[]{
                1.0f, 1.0f, 1.0f,
                0.000f, -0.343f, 1.765f,
                1.4f, -0.711f, 0.000f};

            GL.UniformMatrix3(color_conversion_matrix_location, 1, false, color_conversion_matrix_data);

            GL.Disable(EnableCap.DepthTest);

            // The handles must exist before Init passes them to the AR instance, and the
            // constructor reaches this line first.
            texture_handles = LoadTextures();

            GC.Collect();
        }

        public void InitPointCloudShader()
        {
            // Each point is transformed by uMVPMatrix and drawn as a 3-pixel white square;
            // vPosition is a vec4, matching the four floats per point fed in RenderPointCloud.
            string vertexShader_Source =
            @"
            uniform mat4 uMVPMatrix;
            attribute vec4 vPosition;

            void main()   
            {
                gl_PointSize = 3.0;
                gl_Position = uMVPMatrix * vPosition;
            }";

            string fragmentShader_Source =
            @"

            void main (void)
            {
                gl_FragColor = vec4(1.0, 1.0, 1.0, 1.0);
            }
            ";

            int vertex_shader = LoadShader(ShaderType.VertexShader, vertexShader_Source);
            int fragment_shader = LoadShader(ShaderType.FragmentShader, fragmentShader_Source);

            pointCloudProgramHandle = GL.CreateProgram();
            if (pointCloudProgramHandle == 0)
            {
                throw new InvalidOperationException("Unable to create pointCloud program");
            }

            GL.AttachShader(pointCloudProgramHandle, vertex_shader);
            GL.AttachShader(pointCloudProgramHandle, fragment_shader);

            GL.BindAttribLocation(pointCloudProgramHandle, 0, "vPosition");
            GL.LinkProgram(pointCloudProgramHandle);

            GL.UseProgram(pointCloudProgramHandle);

            GL.Disable(EnableCap.DepthTest);
        }

        /// <summary>
        /// Returns a compiled shader handle or throws: with the driver's info log when one exists,
        /// otherwise with the shader type after deleting the handle.
        /// </summary>
        public int LoadShader(ShaderType type, string shader_source)
        {
            int handle = GL.CreateShader(type);
            if (handle == 0)
            {
                throw new InvalidOperationException("Unable to create shader");
            }

            GL.ShaderSource(handle, 1, new string[] { shader_source }, (int[])null);

            GL.CompileShader(handle);
            GL.GetShader(handle, ShaderParameter.CompileStatus, out int compiled);

            if (compiled == 0)
            {
                GL.GetShader(handle, ShaderParameter.InfoLogLength, out int info_length);

                if (info_length > 0)
                {
                    var sb = new StringBuilder(info_length);
                    GL.GetShaderInfoLog(handle, info_length, out info_length, sb);
                    throw new InvalidOperationException("GL2 : Couldn't compile shader: " + sb.ToString());
                }

                GL.DeleteShader(handle);
                throw new InvalidOperationException("Unable to compile shader of type : " + type.ToString());
            }

            return handle;
        }

        /// <summary>
        /// On Android, one external OES texture is generated with clamp-to-edge wrapping and
        /// nearest filtering; external textures accept only clamp-to-edge wrapping. Other platforms
        /// get an empty array, so nothing is bound per frame and nothing is deleted on disposal.
        /// </summary>
        public int[] LoadTextures()
        {
            int[] texture_handles;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                texture_handles = new int[1];
                GL.GenTextures(1, texture_handles);

                GL.BindTexture(TextureTarget.TextureExternalOes, texture_handles[0]);
                GL.TexParameter(TextureTarget.TextureExternalOes, TextureParameterName.TextureWrapS, (int)TextureWrapMode.ClampToEdge);
                GL.TexParameter(TextureTarget.TextureExternalOes, TextureParameterName.TextureWrapT, (int)TextureWrapMode.ClampToEdge);
                GL.TexParameter(TextureTarget.TextureExternalOes, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Nearest);
                GL.TexParameter(TextureTarget.TextureExternalOes, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Nearest);
            }
            else
            {
                texture_handles = new int[0];
            }

            return texture_handles;
        }

        /// <summary>
        /// Drawn first in a frame: depth testing and depth writes are turned off so the quad never
        /// hides later geometry, then both are restored at the end.
        /// </summary>
        public void RenderBackground()
        {
            GL.UseProgram(backgroundProgramHandle);
            GL.Disable(EnableCap.DepthTest);
            GL.DepthMask(false);

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                GL.ActiveTexture(TextureUnit.Texture0);
                GL.BindTexture(TextureTarget.TextureExternalOes, texture_handles[0]);
            }

            // Locations are looked up every frame; both attribute arrays are client-side memory
            // from the AR instance, two floats per texture coordinate and three per position.
            int vPosition = GL.GetAttribLocation(backgroundProgramHandle, "vPosition");
            int vTextureCoordinates = GL.GetAttribLocation(backgroundProgramHandle, "vTextureCoordinates");

            GL.EnableVertexAttribArray(vTextureCoordinates);
            GL.VertexAttribPointer(vTextureCoordinates, 2, VertexAttribPointerType.Float, false, 0, augmentedReality.GetQuadTextureCoords());
            GL.EnableVertexAttribArray(vPosition);
            GL.VertexAttribPointer(vPosition, 3, VertexAttribPointerType.Float, false, 0, augmentedReality.GetQuadVertexCoords());

            // Four vertices as a triangle strip form the two triangles of the full-screen quad.
            GL.DrawArrays(BeginMode.TriangleStrip, 0, 4);

            GL.DisableVertexAttribArray(vPosition);
            GL.DisableVertexAttribArray(vTextureCoordinates);

            GL.Enable(EnableCap.DepthTest);
            GL.DepthMask(true);
        }

        /// <summary>
        /// Does nothing when GetPointCloud reports zero or fewer points; otherwise multiplies view,
        /// a uniform 0.5 scale and projection in that order, and draws with depth writes off,
        /// restoring depth state as RenderBackground does.
        /// </summary>
        public void RenderPointCloud()
        {
            int pointCloudPointsCount;
            IntPtr pointCloudPoints;
            if ((pointCloudPointsCount = augmentedReality.GetPointCloud(out pointCloudPoints)) > 0)
            {
                GL.UseProgram(pointCloudProgramHandle);
                int uMVPMatrix = GL.GetUniformLocation(pointCloudProgramHandle, "uMVPMatrix");

                var matrix = (augmentedReality.GetView() * Matrix.CreateScale(0.5f) * augmentedReality.GetProjection());

                GL.UniformMatrix4(uMVPMatrix, 1, false, matrix.ToArray());
                GL.Disable(EnableCap.DepthTest);
                GL.DepthMask(false);

                int vPosition = GL.GetAttribLocation(pointCloudProgramHandle, "vPosition");
                GL.EnableVertexAttribArray(vPosition);
                // GL reads this pointer during DrawArrays, so the point buffer must stay valid
                // until that call returns.
                GL.VertexAttribPointer(vPosition, 4, VertexAttribPointerType.Float, false, 0, pointCloudPoints);

                GL.DrawArrays(BeginMode.Points, 0, pointCloudPointsCount);

                GL.DisableVertexAttribArray(vPosition);

                GL.Enable(EnableCap.DepthTest);
                GL.DepthMask(true);
            }
        }

        /// <summary>
        /// Alias for Dispose; calling both is harmless because disposedValue stops the second run.
        /// </summary>
        public void Close()
        {
            Dispose();
        }

        #region IDisposable Support

        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Only an explicit Dispose frees the AR instance and GL objects; the finalizer
                // passes false and releases nothing, so GL cleanup depends on calling Dispose or
                // Close while the context is current.
                if (disposing)
                {
                    augmentedReality?.TryDispose();

                    GL.UseProgram(backgroundProgramHandle);
                    for (int i = 0; i < texture_handles.Length; i++)
                    {
                        GL.DeleteTexture(texture_handles[i]);
                    }
                    GL.DeleteProgram(backgroundProgramHandle);
                    GL.DeleteProgram(pointCloudProgramHandle);
                }

                disposedValue = true;
            }
        }

        ~ARScene()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
