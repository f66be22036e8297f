/*
 * Reads and writes the bym binary model format: a UTF-16 "bym" tag, major and minor version bytes,
 * a Unix timestamp, five counts, then vertices, texture coordinates, normals, ARGB colours and one
 * block per group. Read turns the version bytes into a string and hands "1.0" to ReadBym_1_0,
 * which rebuilds the lists in the order Write emits them. Each group block holds a "|"-terminated
 * UTF-16 texture name, a face count, an IndexType byte and the per-corner indices. Write copies
 * each group's texture beside the output file under a new name, so the stored name stays relative
 * to the file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;

namespace LibModel.IO
{
    public partial class Bym
    {
        /// <summary>
        /// The model's Directory becomes the file's folder, which later resolves its texture names;
        /// Name is set from the file name only after the version-specific reader returns.
        /// </summary>
        public static Model Read(string filePath)
        {
            Stream input = new FileStream(filePath, FileMode.Open);
            BinaryReader reader = new BinaryReader(input);
            //get flog
            if (!Encoding.Unicode.GetString(reader.ReadBytes(6)).Equals("bym"))
            {
                Console.WriteLine("未知的文件格式");
            }
            // The two bytes form a key such as "1.0" from 1 and 0, and that key picks the reader.
            byte Mversion = reader.ReadByte();
            byte Fversion = reader.ReadByte();
            Model model = $"{Mversion}.{Fversion}" switch
            {
                "1.0" => ReadBym_1_0(reader,Path.GetDirectoryName(filePath)),
                _ => ReadBym_Other(reader,Path.GetDirectoryName(filePath)),
            };
            Utils.DisposeObjects(new IDisposable[] { reader, input });
            model.Name = Path.GetFileNameWithoutExtension(filePath);
            return model;
        }
        /// <summary>
        /// Fields are consumed in exactly the order Write emits them, so a change to either method
        /// must be mirrored in the other or every later read goes out of step.
        /// </summary>
        private static Model ReadBym_1_0(BinaryReader reader,string directory)
        {
            Model model = new Model() { Directory = directory};
            long unixTime = reader.ReadInt64();
            Console.WriteLine($"文件创建于{DateTime.UnixEpoch.AddSeconds(unixTime)}");
            int vertexCount = reader.ReadInt32();
            int textureCoordCount = reader.ReadInt32();
            int normalCount = reader.ReadInt32();
            int colorCount = reader.ReadInt32();
            int groupCount = reader.ReadInt32();
            for (int i = 0; i < vertexCount; i++)
            {
                model.Vertices.Add(new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));
            }
            for (int i = 0; i < textureCoordCount; i++)
            {
                model.TextureCoords.Add(new Vector2(reader.ReadSingle(), reader.ReadSingle()));
            }
            for (int i = 0; i < normalCount; i++)
            {
                model.Normals.Add(new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));
            }
            for (int i = 0; i < colorCount; i++)
            {
                // Each colour is one Int32 in the ARGB layout produced by Color.ToArgb in Write.
                model.Colors.Add(Color.FromArgb(reader.ReadInt32()));
            }
            for (int i = 0; i < groupCount; i++)
            {
                var group = new Group();
                // A name is kept only when it is non-blank and resolves inside the model's folder:
                // "a_m0.png" is kept, "../x.png" is dropped, and ImageTexture stays null.
                string? imagePath = ReadImagePath(reader);
                if (!string.IsNullOrWhiteSpace(imagePath) && IsInsideDirectory(directory, imagePath))
                {
                    group.ImageTexture = imagePath;
                }
                int faceCount = reader.ReadInt32();
                // One IndexType byte covers every face of the group and decides which Int32
                // indices each corner carries; any index not read stays null.
                IndexType indexType = (IndexType)reader.ReadByte();
                for (int j = 0; j < faceCount; j++)
                {
                    Face face = new Face();
                    // Corners are read in order 0, 1, 2, each with its indices in vertex, texture,
                    // normal order, matching the loop in Write.
                    for(int k = 0; k < 3; k++)
                    {
                        int? vertexIndex = null;
                        int? textCoordIndex = null;
                        int? normalIndex = null;
                        if (indexType.HasFlag(IndexType.Vertex))
                        {
                            vertexIndex = reader.ReadInt32();
                        }
                        if (indexType.HasFlag(IndexType.TextureCoord))
                        {
                            textCoordIndex = reader.ReadInt32();
                        }
                        if (indexType.HasFlag(IndexType.Normal))
                        {
                            normalIndex = reader.ReadInt32();
                        }
                        face[k] = new Point() { Index = vertexIndex, TextureCoordIndex = textCoordIndex, NormalIndex = normalIndex };
                    }
                    group.Faces.Add(face);
                }
                model.Groups.Add(group);
            }
            return model;
        }
        /// <summary>
        /// Both paths are resolved to full form and compared by case-sensitive prefix; the trailing
        /// separator on baseDir keeps "models2/x" from counting as inside "models". An empty
        /// directory means the current folder.
        /// </summary>
        private static bool IsInsideDirectory(string directory, string relativePath)
        {
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Join(baseDir, relativePath));
            return fullPath.StartsWith(baseDir, StringComparison.Ordinal);
        }
        /// <summary>
        /// Reads two bytes at a time as one UTF-16 unit until a "|" unit and returns the text
        /// before it; at most 255 units are read.
        /// </summary>
        private static string? ReadImagePath(BinaryReader reader)
        {
            // At the very end of the stream, the method throws instead of returning an empty name.
            if (reader.BaseStream.Position == reader.BaseStream.Length)
            {
                throw new EndOfStreamException();
            }
            StringBuilder builder = new StringBuilder();
            try
            {
                for (byte i = 0; i < 255; i++)
                {
                    string s = Encoding.Unicode.GetString(reader.ReadBytes(2));
                    if (s.Equals("|"))
                    {
                        break;
                    }
                    builder.Append(s);
                }
            }catch(EndOfStreamException e)
            {
                Console.WriteLine(e.Data);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Written as one byte per group; it tells which indices each face corner stores.
        /// </summary>
        [Flags]
        internal enum IndexType:byte
        {
            Vertex,
            TextureCoord,
            Normal
        }
        /// <summary>
        /// These overloads fill in the model's own Directory and Name where the caller gives none.
        /// </summary>
        public static void Write(Model model)
        {
            Write(model, model.Directory, model.Name);
        }
        public static void Write(Model model,string directory)
        {
            Write(model, directory, model.Name);
        }
        /// <summary>
        /// Creates the folder if needed, overwrites name.bym, and writes the fields in the order
        /// ReadBym_1_0 expects.
        /// </summary>
        public static void Write(Model model,string directory, string name)
        {
            // Encoded as UTF-16 this is six bytes, the length Read compares.
            string flog = "bym";
            byte Mversion = 1;
            byte Fversion = 0;
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            Stream output = new FileStream(Path.Join(directory, name + ".bym"), FileMode.Create);
            BinaryWriter writer = new BinaryWriter(output);
            //write flog
            writer.Write(Encoding.Unicode.GetBytes(flog));
            writer.Write(Mversion);
            writer.Write(Fversion);
            //write unixTime
            long unixTime;
            System.DateTime epochTime = DateTime.UtcNow;
            TimeSpan epoch_t = epochTime.Subtract(DateTime.UnixEpoch);
            // Whole seconds since the Unix epoch in UTC; the cast truncates any fraction.
            unixTime = (long)epoch_t.TotalSeconds;
            writer.Write(unixTime);
            //write count
            writer.Write(model.Vertices.Count);
            writer.Write(model.TextureCoords.Count);
            writer.Write(model.Normals.Count);
            writer.Write(model.Colors.Count);
            writer.Write(model.Groups.Count);
            //write infomation
            foreach (var vertex in model.Vertices)
            {
                writer.Write(vertex.X);
                writer.Write(vertex.Y);
                writer.Write(vertex.Z);
            }
            foreach (var textureCoord in model.TextureCoords)
            {
                writer.Write(textureCoord.X);
                writer.Write(textureCoord.Y);
            }
            foreach (var normal in model.Normals)
            {
                writer.Write(normal.X);
                writer.Write(normal.Y);
                writer.Write(normal.Z);
            }
            foreach (var color in model.Colors)
            {
                writer.Write(color.ToArgb());
            }
            //write groups
            for (int i = 0; i < model.Groups.Count; i++)
            {
                var group = model.Groups[i];
                if (!string.IsNullOrWhiteSpace(group.ImageTexture))
                {
                    string extension = Path.GetExtension(group.ImageTexture);
                    // Textures are renamed by group index: name "car", group 2 and "wood.png" give
                    // "car_m2.png", a name relative to the output folder.
                    string textureFile = $"{name}_m{i}{extension}";
                    writer.Write(Encoding.Unicode.GetBytes(textureFile));
                    // The source resolves against the model's current Directory, and the copy
                    // overwrites any existing target; it is skipped when both paths resolve to the
                    // same file.
                    string s0 = Path.Join(model.Directory, group.ImageTexture);
                    string s1 = Path.Join(directory, textureFile);
                    if (Path.GetFullPath(s0) != Path.GetFullPath(s1)) File.Copy(s0, s1, true);
                }
                // The terminator is written for every group, so a group without a texture gets an
                // empty name, which the reader leaves unset.
                writer.Write(Encoding.Unicode.GetBytes("|"));
                writer.Write(group.Faces.Count);
                // The index layout comes from the first corner of the first face and applies to
                // the whole group; a null index in any corner is written as -1.
                IndexType indexType = IndexType.Vertex;
                if (group.Faces.Count > 0 && group.Faces[0][0].TextureCoordIndex is not null)
                {
                    indexType |= IndexType.TextureCoord;
                }
                if (group.Faces.Count > 0 && group.Faces[0][0].NormalIndex is not null)
                {
                    indexType |= IndexType.Normal;
                }
                writer.Write((byte)indexType);
                for (int j = 0; j < group.Faces.Count; j++)
                {
                    var face = group.Faces[j];
                    for (int k = 0; k < 3; k++)
                    {
                        var point = face[k];
                        if (indexType.HasFlag(IndexType.Vertex))
                        {
                            writer.Write(point.Index ?? -1);
                        }
                        if (indexType.HasFlag(IndexType.TextureCoord))
                        {
                            writer.Write(point.TextureCoordIndex ?? -1);
                        }
                        if (indexType.HasFlag(IndexType.Normal))
                        {
                            writer.Write(point.NormalIndex ?? -1);
                        }
                    }
                }
            }
            writer.Flush();
            Utils.DisposeObjects(new IDisposable[] { writer, output });
        }
    }
}
