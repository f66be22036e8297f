/*
 * Round-trips models through the Bym writer and reader. Each test builds a small two-group model
 * in its own temporary folder, writes it, sometimes patches the written bytes, and reads it back
 * to check geometry, colors, faces and texture names. One test checks that Standardize centres the
 * vertices on their mean.
 */
using System;
using System.Drawing;
using System.IO;
using System.Numerics;
using LibModel;
using LibModel.IO;
using Xunit;

namespace LibModel.Tests
{
    public class BymTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder, which
        /// Dispose deletes with its contents.
        /// </summary>
        readonly string dir = Directory.CreateTempSubdirectory("bym").FullName;

        public void Dispose() => Directory.Delete(dir, true);

        static Face Triangle(int a, int b, int c, bool uv) => new Face
        {
            Points = (P(a, uv), P(b, uv), P(c, uv))
        };

        static LibModel.Point P(int i, bool uv) => new LibModel.Point { Index = i, TextureCoordIndex = uv ? i : null };

        Model Cube()
        {
            // The texture file only has to exist so it can be written out under the new name, and
            // its bytes are not an image.
            File.WriteAllBytes(Path.Join(dir, "wood.png"), new byte[] { 1, 2, 3 });
            var model = new Model { Name = "cube", Directory = dir };
            model.Vertices.AddRange(new[] { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(2, 4, 6) });
            model.TextureCoords.AddRange(new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1) });
            model.Normals.Add(Vector3.UnitZ);
            model.Colors.Add(Color.FromArgb(255, 10, 20, 30));
            var textured = new Group { ImageTexture = "wood.png" };
            textured.Faces.Add(Triangle(0, 1, 2, true));
            var plain = new Group();
            plain.Faces.Add(Triangle(2, 1, 0, false));
            model.Groups.Add(textured);
            model.Groups.Add(plain);
            return model;
        }

        [Fact]
        public void WrittenModelReadsBackEqual()
        {
            var model = Cube();
            var outDir = Path.Join(dir, "out");
            Bym.Write(model, outDir, "saved");

            var read = Bym.Read(Path.Join(outDir, "saved.bym"));

            Assert.Equal("saved", read.Name);
            Assert.Equal(model.Vertices, read.Vertices);
            Assert.Equal(model.TextureCoords, read.TextureCoords);
            Assert.Equal(model.Normals, read.Normals);
            // Compared as ARGB values, since Color equality also compares the name and kind, not
            // just the channels.
            Assert.Equal(model.Colors[0].ToArgb(), read.Colors[0].ToArgb());
            Assert.Equal("saved_m0.png", read.Groups[0].ImageTexture);
            Assert.True(File.Exists(Path.Join(outDir, "saved_m0.png")));
            Assert.Equal(model.Groups[0].Faces, read.Groups[0].Faces);
            // The untextured group may read back with a null or an empty texture name, and both
            // pass.
            Assert.Equal("", read.Groups[1].ImageTexture ?? "");
            Assert.Equal(model.Groups[1].Faces, read.Groups[1].Faces);
        }

        [Fact]
        public void StandardizeMovesTheMeanToTheOrigin()
        {
            var model = new Model();
            model.Vertices.AddRange(new[] { new Vector3(0, 0, 0), new Vector3(2, 4, 6) });
            model.Standardize();
            // The mean of (0,0,0) and (2,4,6) is (1,2,3), and subtracting it gives the expected
            // pair.
            Assert.Equal(new[] { new Vector3(-1, -2, -3), new Vector3(1, 2, 3) }, model.Vertices);
            Assert.Throws<InvalidOperationException>(() => new Model().Standardize());
        }

        [Fact]
        public void TexturesOutsideTheModelFolderAreDropped()
        {
            var model = Cube();
            // With no folder or name given, the file goes to the model's Directory as cube.bym.
            Bym.Write(model);
            var path = Path.Join(dir, "cube.bym");
            var bytes = File.ReadAllBytes(path);
            // Point the stored texture name outside the folder: "cube_m0.png" -> "../be_m0.png".
            var name = System.Text.Encoding.Unicode.GetBytes("cube_m0.png");
            var index = bytes.AsSpan().IndexOf(name);
            // UTF-16 uses two bytes per character, so the three characters of "../" overwrite the
            // name's first three in place and keep its length.
            System.Text.Encoding.Unicode.GetBytes("../").CopyTo(bytes, index);
            File.WriteAllBytes(path, bytes);

            Assert.Null(Bym.Read(path).Groups[0].ImageTexture);
        }

        [Fact]
        public void OtherVersionsAreReadWithTheSameLayout()
        {
            Bym.Write(Cube());
            var path = Path.Join(dir, "cube.bym");
            var bytes = File.ReadAllBytes(path);
            // Only the header byte at offset 6 changes, and the rest of the layout must still read
            // the same.
            bytes[6] = 2;
            File.WriteAllBytes(path, bytes);

            var read = Bym.Read(path);

            Assert.Equal(3, read.Vertices.Count);
            Assert.Equal(2, read.Groups.Count);
        }
    }
}
