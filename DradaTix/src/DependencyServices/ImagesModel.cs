/*
 * Pairs an image's content stream with its full name.
 */
using System.IO;

namespace DradaTix.DependencyServices
{
    public class ImagesModel
    {
        public Stream FileStream { get; set; }

        public string FullName { get; set; }
    }
}
