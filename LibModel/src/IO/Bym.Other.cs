using System;
using System.IO;

namespace LibModel.IO
{
    public partial class Bym
    {
        private static Model ReadBym_Other(BinaryReader reader, string directory)
        {
            // No other version has a layout of its own: the body after the version bytes is read
            // as 1.0 wrote it.
            Console.WriteLine("未知的文件版本，按1.0读取");
            return ReadBym_1_0(reader, directory);
        }
    }
}
