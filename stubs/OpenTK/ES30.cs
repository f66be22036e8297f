// Stand-in for Xamarin's Android OpenTK ES bindings (OpenTK-1.0), which no package here serves: OpenTK.Graphics.ES30
// as GlModelView calls it. Enum values are the OpenGL ES constants. It hands out object ids, reports no error and
// draws nothing; what a frame asked to draw is kept in OpenTK.GLStandIn.
using System;
using System.Text;

namespace OpenTK.Graphics.ES30
{
    public enum ErrorCode { NoError = 0 }

    [Flags]
    public enum ClearBufferMask { DepthBufferBit = 0x0100, StencilBufferBit = 0x0400, ColorBufferBit = 0x4000 }

    public enum ShaderType { FragmentShader = 0x8B30, VertexShader = 0x8B31 }

    public enum ShaderParameter { CompileStatus = 0x8B81, InfoLogLength = 0x8B84 }

    public enum GetPName { DrawFramebufferBindingExt = 0x8CA6 }

    public enum EnableCap { DepthTest = 0x0B71 }

    public enum FramebufferTarget { FramebufferExt = 0x8D40 }

    public enum FramebufferSlot { ColorAttachment0Ext = 0x8CE0, DepthAttachmentExt = 0x8D00 }

    public enum RenderbufferTarget { RenderbufferExt = 0x8D41 }

    public enum RenderbufferInternalFormat { DepthComponent16 = 0x81A5 }

    public enum TextureTarget { Texture2D = 0x0DE1 }

    public enum TextureParameterName { TextureMagFilter = 0x2800, TextureMinFilter = 0x2801, TextureWrapS = 0x2802, TextureWrapT = 0x2803 }

    public enum TextureMinFilter { Linear = 0x2601 }

    public enum TextureMagFilter { Nearest = 0x2600 }

    public enum TextureWrapMode { ClampToEdge = 0x812F }

    public enum PixelInternalFormat { Rgba = 0x1908 }

    public enum PixelFormat { Rgba = 0x1908 }

    public enum PixelType { UnsignedByte = 0x1401 }

    public enum TextureUnit { Texture0 = 0x84C0 }

    public enum VertexAttribPointerType { Float = 0x1406 }

    public enum BeginMode { Lines = 0x0001, Triangles = 0x0004 }

    public static class GL
    {
        /// <summary>
        /// Always NoError, unlike OpenGL ES, whose glGetError returns a pending error flag and
        /// clears it.
        /// </summary>
        public static ErrorCode GetErrorCode() => ErrorCode.NoError;

        /// <summary>
        /// pname is ignored: the value kept in GLStandIn.Framebuffer, which BindFramebuffer sets,
        /// is given back.
        /// </summary>
        public static void GetInteger(GetPName pname, out int data) => data = GLStandIn.Framebuffer;

        public static int CreateShader(ShaderType type) => GLStandIn.NewId();

        public static int CreateProgram() => GLStandIn.NewId();

        /// <summary>
        /// n is ignored: one new id is given.
        /// </summary>
        public static void GenFramebuffers(int n, out int framebuffers) => framebuffers = GLStandIn.NewId();

        public static void GenRenderbuffers(int n, out int renderbuffers) => renderbuffers = GLStandIn.NewId();

        public static void GenTextures(int n, out int textures) => textures = GLStandIn.NewId();

        public static void GenTextures(int n, int[] textures) => GLStandIn.NewIds(n, textures);

        /// <summary>
        /// Every shader reads as compiled (CompileStatus gives 1), and InfoLogLength gives 0,
        /// unlike OpenGL ES, which reports the real result and log length.
        /// </summary>
        public static void GetShader(int shader, ShaderParameter pname, out int @params) => @params = pname == ShaderParameter.CompileStatus ? 1 : 0;

        public static void GetShaderInfoLog(int shader, int bufSize, out int length, StringBuilder infoLog) => length = 0;

        public static int GetUniformLocation(int program, string name) => GLStandIn.Location(program, name);

        public static int GetAttribLocation(int program, string name) => GLStandIn.Location(program, name);

        public static void BindAttribLocation(int program, int index, string name) => GLStandIn.Location(program, name, index);

        public static void BindFramebuffer(FramebufferTarget target, int framebuffer) => GLStandIn.Framebuffer = framebuffer;

        /// <summary>
        /// The mask is ignored and no buffer is touched; only GLStandIn.Cleared is called.
        /// </summary>
        public static void Clear(ClearBufferMask mask) => GLStandIn.Cleared();

        /// <summary>
        /// Renders nothing: only the count reaches GLStandIn.Drawn, and mode and first are ignored.
        /// </summary>
        public static void DrawArrays(BeginMode mode, int first, int count) => GLStandIn.Drawn(count);

        public static void UniformMatrix4(int location, int count, bool transpose, float[] value) => GLStandIn.Matrix(value);

        public static void ClearColor(float red, float green, float blue, float alpha) { }

        public static void AttachShader(int program, int shader) { }

        public static void LinkProgram(int program) { }

        public static void UseProgram(int program) { }

        public static void Enable(EnableCap cap) { }

        public static void DeleteTextures(int n, ref int textures) { }

        public static void DeleteBuffers(int n, ref int buffers) { }

        public static void FramebufferTexture2D(FramebufferTarget target, FramebufferSlot attachment, TextureTarget textarget, int texture, int level) { }

        public static void FramebufferRenderbuffer(FramebufferTarget target, FramebufferSlot attachment, RenderbufferTarget renderbuffertarget, int renderbuffer) { }

        public static void BindTexture(TextureTarget target, int texture) { }

        public static void TexParameter(TextureTarget target, TextureParameterName pname, int param) { }

        public static void TexImage2D(TextureTarget target, int level, PixelInternalFormat internalformat, int width, int height, int border, PixelFormat format, PixelType type, byte[] pixels) { }

        public static void BindRenderbuffer(RenderbufferTarget target, int renderbuffer) { }

        public static void RenderbufferStorage(RenderbufferTarget target, RenderbufferInternalFormat internalformat, int width, int height) { }

        public static void ShaderSource(int shader, int count, string[] @string, int[] length) { }

        public static void CompileShader(int shader) { }

        public static void DeleteShader(int shader) { }

        public static void Viewport(int x, int y, int width, int height) { }

        public static void ActiveTexture(TextureUnit texture) { }

        public static void Finish() { }

        public static void EnableVertexAttribArray(int index) { }

        public static void VertexAttribPointer(int index, int size, VertexAttribPointerType type, bool normalized, int stride, float[] ptr) { }

        // Draws nothing, so the pixels are left as they are.
        public static void ReadPixels(int x, int y, int width, int height, PixelFormat format, PixelType type, byte[] pixels) { }
    }
}
