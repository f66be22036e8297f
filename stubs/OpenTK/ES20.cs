// Stand-in for Xamarin's Android OpenTK ES bindings (OpenTK-1.0), which no package here serves: OpenTK.Graphics.ES20
// as ARScene calls it. Enum values are the OpenGL ES constants. It hands out object ids, reports no error and draws
// nothing; what a frame asked to draw is kept in OpenTK.GLStandIn.
using System;
using System.Text;

namespace OpenTK.Graphics.ES20
{
    public enum ShaderType { FragmentShader = 0x8B30, VertexShader = 0x8B31 }

    public enum ShaderParameter { CompileStatus = 0x8B81, InfoLogLength = 0x8B84 }

    public enum EnableCap { DepthTest = 0x0B71 }

    public enum TextureTarget { TextureExternalOes = 0x8D65 }

    public enum TextureParameterName { TextureMagFilter = 0x2800, TextureMinFilter = 0x2801, TextureWrapS = 0x2802, TextureWrapT = 0x2803 }

    public enum TextureMinFilter { Nearest = 0x2600 }

    public enum TextureMagFilter { Nearest = 0x2600 }

    public enum TextureWrapMode { ClampToEdge = 0x812F }

    public enum TextureUnit { Texture0 = 0x84C0 }

    public enum VertexAttribPointerType { Float = 0x1406 }

    public enum BeginMode { Points = 0x0000, TriangleStrip = 0x0005 }

    public static class GL
    {
        public static int CreateShader(ShaderType type) => GLStandIn.NewId();

        public static int CreateProgram() => GLStandIn.NewId();

        public static void GenTextures(int n, int[] textures) => GLStandIn.NewIds(n, textures);

        /// <summary>
        /// Every shader reads as compiled (CompileStatus gives 1), and InfoLogLength gives 0,
        /// unlike OpenGL ES, which reports the real result and log length.
        /// </summary>
        public static void GetShader(int shader, ShaderParameter pname, out int @params) => @params = pname == ShaderParameter.CompileStatus ? 1 : 0;

        /// <summary>
        /// The log builder is left untouched and length is 0.
        /// </summary>
        public static void GetShaderInfoLog(int shader, int bufSize, out int length, StringBuilder infoLog) => length = 0;

        public static int GetUniformLocation(int program, string name) => GLStandIn.Location(program, name);

        public static int GetAttribLocation(int program, string name) => GLStandIn.Location(program, name);

        public static void BindAttribLocation(int program, int index, string name) => GLStandIn.Location(program, name, index);

        /// <summary>
        /// Renders nothing, unlike OpenGL ES: only the count reaches GLStandIn.Drawn, and mode and
        /// first are ignored.
        /// </summary>
        public static void DrawArrays(BeginMode mode, int first, int count) => GLStandIn.Drawn(count);

        public static void UniformMatrix4(int location, int count, bool transpose, float[] value) => GLStandIn.Matrix(value);

        public static void UniformMatrix3(int location, int count, bool transpose, float[] value) { }

        public static void Uniform1(int location, int v0) { }

        public static void AttachShader(int program, int shader) { }

        public static void LinkProgram(int program) { }

        public static void UseProgram(int program) { }

        public static void Enable(EnableCap cap) { }

        public static void Disable(EnableCap cap) { }

        public static void DepthMask(bool flag) { }

        public static void ShaderSource(int shader, int count, string[] @string, int[] length) { }

        public static void CompileShader(int shader) { }

        public static void DeleteShader(int shader) { }

        public static void DeleteProgram(int program) { }

        public static void DeleteTexture(int texture) { }

        public static void BindTexture(TextureTarget target, int texture) { }

        public static void TexParameter(TextureTarget target, TextureParameterName pname, int param) { }

        public static void ActiveTexture(TextureUnit texture) { }

        public static void EnableVertexAttribArray(int index) { }

        public static void DisableVertexAttribArray(int index) { }

        public static void VertexAttribPointer(int index, int size, VertexAttribPointerType type, bool normalized, int stride, float[] ptr) { }

        public static void VertexAttribPointer(int index, int size, VertexAttribPointerType type, bool normalized, int stride, IntPtr ptr) { }
    }
}
