// Stand-in for the Android platform classes of the Android runtime (Mono.Android) that the binding parts and
// DradaTix.Droid name, which NuGet does not serve here. They are types only: an object made here is a managed object with no
// Java peer (a Context, a receiver); anything that needs the Android system is not here.
using System;
using Android.Runtime;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class Intent : Java.Lang.Object
    {
    }

    public class BroadcastReceiver : Java.Lang.Object
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string Name { get; set; }
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public abstract class Service : Android.Content.Context
    {
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract Android.OS.IBinder OnBind(Android.Content.Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
        }
    }
}

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }

    public interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }

    public interface IParcelable : IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public sealed class Bundle : Java.Lang.Object
    {
    }

    public sealed class Message : Java.Lang.Object
    {
    }

    public sealed class Parcel : Java.Lang.Object
    {
    }
}

namespace Android.Util
{
    public sealed class Size : Java.Lang.Object
    {
    }

    public sealed class SizeF : Java.Lang.Object
    {
    }

    public class SparseArray : Java.Lang.Object
    {
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
    }
}

namespace Android.Hardware
{
    public class SensorEvent : Java.Lang.Object
    {
    }
}

namespace Android.Net
{
    // Named only by a using directive in Galvorio.Android.Torrelio.SecurityIntent and Galvorio.Torrelio.Core.
    public abstract class Uri : Java.Lang.Object
    {
    }
}

namespace Android.Provider
{
    // Named only by a using directive in Galvorio.Android.Torrelio.SecurityIntent and Galvorio.Torrelio.Core.
    public sealed class Settings : Java.Lang.Object
    {
    }
}

namespace Android.Views
{
    // Named only by a using directive in Com.Galvorio.Torrelio.Objreconstructsdk.
    public class View : Java.Lang.Object
    {
    }
}

namespace Org.Json
{
    public class JSONArray : Java.Lang.Object
    {
    }
}
