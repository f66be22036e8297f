/*
 * Looks up a MIME type by file name, reporting zip files as application/x-zip-compressed instead
 * of application/zip.
 */
using System;

namespace DradaTix.Utils
{
    public class Mime
    {
        public static String GetMimeType(String fileName)
        {
            var temp = MimeTypes.GetMimeType(fileName);
            if (temp == "application/zip")
            {
                temp = "application/x-zip-compressed";
            }

            return temp;

        }
    }
}
