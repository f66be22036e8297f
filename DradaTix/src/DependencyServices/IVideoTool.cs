/*
 * Declares a platform query returning a media file's duration as a TimeSpan.
 */
using System;

namespace DradaTix.DependencyServices
{
    public interface IVideoTool
    {
        TimeSpan GetDuration(string filePath);
    }
}
