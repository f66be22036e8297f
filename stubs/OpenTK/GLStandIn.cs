// Stand-in for Xamarin's Android OpenTK ES bindings (OpenTK-1.0), which no package here serves: the renderer state
// both GL classes share. It draws nothing; the phone stand-in reads VerticesDrawn and LastMatrix after a frame.
using System;
using System.Collections.Generic;
using System.Threading;

namespace OpenTK
{
    public static class GLStandIn
    {
        private static int lastId;
        private static readonly Dictionary<int, Dictionary<string, int>> locations = new Dictionary<int, Dictionary<string, int>>();

        // Vertices drawn by DrawArrays since the last Clear (the sum of their counts).
        public static int VerticesDrawn { get; private set; }

        // The 16 floats last uploaded with UniformMatrix4 (null before the first).
        public static float[] LastMatrix { get; private set; }

        internal static int Framebuffer { get; set; }

        internal static int NewId() => Interlocked.Increment(ref lastId);

        internal static void NewIds(int n, int[] ids)
        {
            for (int i = 0; i < n; i++)
                ids[i] = NewId();
        }

        internal static void Cleared() => VerticesDrawn = 0;

        internal static void Drawn(int count) => VerticesDrawn += count;

        internal static void Matrix(float[] value) => LastMatrix = value.AsSpan(0, 16).ToArray();

        // A program's attribute and uniform names get locations 0, 1, ... in the order they are first asked for.
        internal static int Location(int program, string name, int bindTo = -1)
        {
            lock (locations)
            {
                if (!locations.TryGetValue(program, out var names))
                    locations[program] = names = new Dictionary<string, int>();
                if (bindTo >= 0)
                    names[name] = bindTo;
                else if (!names.ContainsKey(name))
                    names[name] = names.Count;
                return names[name];
            }
        }
    }
}
