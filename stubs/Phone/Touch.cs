// Stand-in for the platform effect behind the app's own TouchEffect (DradaTix.TouchTracking): touches on an element
// that carries it reach its TouchAction as the platform sends them (pressed, moved, released; locations in the
// element's own units). A tap presses and releases at the centre; drag and pinch are phone commands.
using System;
using System.Globalization;
using System.Linq;
using DradaTix.TouchTracking;
using Xamarin.Forms;

namespace PhoneHost
{
    static class Touch
    {
        const int Steps = 10;

        public static void AddCommands(Phone phone)
        {
            phone.AddCommand("drag", "drag N X0 Y0 X1 Y1", w => Drag(phone, w));
            phone.AddCommand("pinch", "pinch N SCALE", w => Pinch(phone, w));
        }

        public static bool Has(Element e) => e is View v && v.Effects.OfType<TouchEffect>().Any();

        public static void Tap(View v)
        {
            Send(v, 1, TouchActionType.Pressed, v.Width / 2, v.Height / 2);
            Send(v, 1, TouchActionType.Released, v.Width / 2, v.Height / 2);
        }

        static string Drag(Phone phone, string[] words)
        {
            if (!Numbers(words, 5, out var n))
                return "drag N X0 Y0 X1 Y1";
            var v = Owner(phone, (int)n[0]);
            if (v == null)
                return "nothing there takes touches";
            Send(v, 1, TouchActionType.Pressed, n[1], n[2]);
            for (var i = 1; i <= Steps; i++)
                Send(v, 1, TouchActionType.Moved, n[1] + (n[3] - n[1]) * i / Steps, n[2] + (n[4] - n[2]) * i / Steps);
            Send(v, 1, TouchActionType.Released, n[3], n[4]);
            return null;
        }

        // Two fingers on a line through the centre move apart (SCALE > 1) or together.
        static string Pinch(Phone phone, string[] words)
        {
            if (!Numbers(words, 2, out var n))
                return "pinch N SCALE";
            var v = Owner(phone, (int)n[0]);
            if (v == null)
                return "nothing there takes touches";
            double cx = v.Width / 2, cy = v.Height / 2, d0 = Math.Min(v.Width, v.Height) / 8;
            Send(v, 1, TouchActionType.Pressed, cx - d0, cy);
            Send(v, 2, TouchActionType.Pressed, cx + d0, cy);
            for (var i = 1; i <= Steps; i++)
            {
                var d = d0 + (d0 * n[1] - d0) * i / Steps;
                Send(v, 1, TouchActionType.Moved, cx - d, cy);
                Send(v, 2, TouchActionType.Moved, cx + d, cy);
            }
            Send(v, 1, TouchActionType.Released, cx - d0 * n[1], cy);
            Send(v, 2, TouchActionType.Released, cx + d0 * n[1], cy);
            return null;
        }

        static bool Numbers(string[] words, int count, out double[] n)
        {
            n = new double[count];
            for (var i = 0; i < count; i++)
                if (words.Length != count || !double.TryParse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i]))
                    return false;
            return true;
        }

        // The element numbered n, or the nearest one above it, that carries the effect.
        static View Owner(Phone phone, int n)
        {
            for (var e = phone.Element(n); e != null; e = e.Parent)
                if (Has(e))
                    return (View)e;
            return null;
        }

        static void Send(View v, long id, TouchActionType type, double x, double y) =>
            v.Effects.OfType<TouchEffect>().First().OnTouchAction(v, new TouchActionEventArgs(id, type, new Point(x, y), type != TouchActionType.Released));
    }
}
