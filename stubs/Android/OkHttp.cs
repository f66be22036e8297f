// Stand-in for the Square.OkHttp3 binding (the OkHttp Java library for Xamarin.Android), which NuGet does not serve
// here: the types that Galvorio.Torrelio.Core's HTTP transport names. They are types only; no Java VM exists here to run OkHttp.
namespace Square.OkHttp3
{
    public sealed class Request : Java.Lang.Object
    {
    }

    public sealed class Response : Java.Lang.Object
    {
    }

    public class OkHttpClient : Java.Lang.Object
    {
    }

    public interface IInterceptorChain : Android.Runtime.IJavaObject
    {
    }

    public interface IInterceptor : Android.Runtime.IJavaObject
    {
        Response Intercept(IInterceptorChain chain);
    }
}
