using I18NPortable;

namespace DradaTix.Utils
{
    public static class I18NExtensions
    {
        extension(I18N)
        {
            /// <summary>
            /// Looks a key up the same way as Translate.
            /// </summary>
            public static string Tr(string key) => key.Translate();
        }
    }
}
