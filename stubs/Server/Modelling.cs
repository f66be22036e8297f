// Stand-in for the app's backend: modelling and export. 3D reconstruction is not rebuilt: once a
// project's source archive and cover are in, the server checks the archive is a zip with data (all
// files empty fails) and builds a textured cube (UVs set, the uploaded cover as its texture) with the
// app's own LibModel writer (Bym.Write), zipped as model.bym + model_m0.jpg; then it prints the push
// line a user would type on the phone. The format converter is not rebuilt either: "obj" exports are
// a real Wavefront OBJ + MTL written from the bym; every other format is the bym itself renamed
// model.<format>; textures go along.
using System.IO.Compression;
using System.Numerics;
using System.Text;
using LibModel;
using LibModel.IO;

namespace StandInServer
{
    public static class Modelling
    {
        // Called under the gate; the build runs in the background after the modelling time.
        public static void Start(ServerState S, ServerProject p)
        {
            p.Description = 5;
            p.CanDownload = false;
            var (source, cover) = (p.Source, p.Cover);
            S.Print($"[model] {p.FpId} modelling started");
            _ = Task.Run(async () =>
            {
                await Task.Delay(S.ModelingTime);
                byte[] archive = null;
                try { archive = Build(source, cover); }
                catch (Exception e) { S.Print($"[model] {p.FpId} failed: {e.Message}"); }
                await S.Gate.WaitAsync();
                try
                {
                    if (S.Projects.Contains(p) && p.Source == source)
                    {
                        p.Archive = archive;
                        p.CanDownload = archive != null;
                        p.Description = archive != null ? 1 : 2;
                        S.Print($"[push] push {p.FpId} {(archive != null ? "success" : "fail")}");
                    }
                }
                finally { S.Gate.Release(); }
            });
        }

        public static void StartExport(ServerState S, ExportTask t, byte[] archive)
        {
            _ = Task.Run(async () =>
            {
                byte[] zip = null;
                try { zip = Export(archive, t.Format); }
                catch (Exception e) { S.Print($"[export] {t.Id} failed: {e.Message}"); }
                await S.Gate.WaitAsync();
                try
                {
                    (t.Zip, t.Done, t.Failed) = (zip, zip != null, zip == null);
                    t.Message = zip != null ? "模型转换完毕" : "模型转换失败";
                    S.Print($"[export] {t.FpId} as {t.Format}: {t.Message}");
                }
                finally { S.Gate.Release(); }
            });
        }

        public static bool HasBym(byte[] zip)
        {
            try
            {
                using var archive = new ZipArchive(new MemoryStream(zip));
                return archive.Entries.Any(e => e.Name.EndsWith(".bym", StringComparison.OrdinalIgnoreCase));
            }
            catch { return false; }
        }

        public static byte[] Build(byte[] source, byte[] cover)
        {
            using (var check = new ZipArchive(new MemoryStream(source)))
            {
                if (check.Entries.All(e => e.Length == 0))
                {
                    throw new InvalidDataException("the uploaded archive holds no data");
                }
            }
            string dir = TempDir(), outDir = TempDir();
            try
            {
                File.WriteAllBytes(Path.Combine(dir, "cover.jpg"), cover);
                var model = new Model { Name = "model", Directory = dir };
                for (int i = 0; i < 8; i++)
                {
                    model.Vertices.Add(new Vector3((i & 1) == 0 ? -0.5f : 0.5f, (i & 2) == 0 ? -0.5f : 0.5f, (i & 4) == 0 ? -0.5f : 0.5f));
                }
                model.TextureCoords.AddRange(new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) });
                var group = new Group { ImageTexture = "cover.jpg" };
                // Vertex i has bit 0/1/2 set when its x/y/z is +0.5; each side is a quad of two triangles.
                for (int axis = 0; axis < 3; axis++)
                {
                    for (int side = 0; side < 2; side++)
                    {
                        var normal = new Vector3(axis == 0 ? 1 : 0, axis == 1 ? 1 : 0, axis == 2 ? 1 : 0) * (side == 0 ? -1 : 1);
                        model.Normals.Add(normal);
                        int u = 1 << ((axis + 1) % 3), v = 1 << ((axis + 2) % 3), a = side << axis;
                        var quad = new[] { a, a | u, a | u | v, a | v };
                        if (side == 0)
                        {
                            Array.Reverse(quad);
                        }
                        foreach (var tri in new[] { new[] { 0, 1, 2 }, new[] { 0, 2, 3 } })
                        {
                            var face = new Face();
                            for (int k = 0; k < 3; k++)
                            {
                                face[k] = new LibModel.Point { Index = quad[tri[k]], TextureCoordIndex = tri[k], NormalIndex = model.Normals.Count - 1 };
                            }
                            group.Faces.Add(face);
                        }
                    }
                }
                model.Groups.Add(group);
                Bym.Write(model, outDir, "model");
                return Zip(outDir);
            }
            finally
            {
                Directory.Delete(dir, true);
                Directory.Delete(outDir, true);
            }
        }

        public static byte[] Export(byte[] archive, string format)
        {
            string dir = TempDir(), outDir = TempDir();
            try
            {
                ZipFile.ExtractToDirectory(new MemoryStream(archive), dir);
                var bym = Directory.GetFiles(dir, "*.bym").First();
                foreach (var file in Directory.GetFiles(dir).Where(f => f != bym))
                {
                    File.Copy(file, Path.Combine(outDir, Path.GetFileName(file)));
                }
                if (format == "obj")
                {
                    WriteObj(Bym.Read(bym), outDir);
                }
                else
                {
                    File.Copy(bym, Path.Combine(outDir, "model." + format));
                }
                return Zip(outDir);
            }
            finally
            {
                Directory.Delete(dir, true);
                Directory.Delete(outDir, true);
            }
        }

        private static void WriteObj(Model m, string outDir)
        {
            var obj = new StringBuilder("mtllib model.mtl\n");
            var mtl = new StringBuilder();
            m.Vertices.ForEach(v => obj.Append(FormattableString.Invariant($"v {v.X} {v.Y} {v.Z}\n")));
            m.TextureCoords.ForEach(t => obj.Append(FormattableString.Invariant($"vt {t.X} {t.Y}\n")));
            m.Normals.ForEach(n => obj.Append(FormattableString.Invariant($"vn {n.X} {n.Y} {n.Z}\n")));
            string Index(int? i) => i is int n && n >= 0 ? (n + 1).ToString() : "";
            for (int i = 0; i < m.Groups.Count; i++)
            {
                mtl.Append($"newmtl m{i}\nKd 1 1 1\n");
                if (!string.IsNullOrWhiteSpace(m.Groups[i].ImageTexture))
                {
                    mtl.Append($"map_Kd {m.Groups[i].ImageTexture}\n");
                }
                obj.Append($"usemtl m{i}\n");
                foreach (var f in m.Groups[i].Faces)
                {
                    obj.Append("f");
                    for (int k = 0; k < 3; k++)
                    {
                        var (t, n) = (Index(f[k].TextureCoordIndex), Index(f[k].NormalIndex));
                        obj.Append(' ').Append(Index(f[k].Index)).Append(t == "" && n == "" ? "" : n == "" ? $"/{t}" : $"/{t}/{n}");
                    }
                    obj.Append('\n');
                }
            }
            File.WriteAllText(Path.Combine(outDir, "model.obj"), obj.ToString());
            File.WriteAllText(Path.Combine(outDir, "model.mtl"), mtl.ToString());
        }

        private static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "standin-server-" + ServerState.NewId())).FullName;

        private static byte[] Zip(string dir)
        {
            using var ms = new MemoryStream();
            ZipFile.CreateFromDirectory(dir, ms);
            return ms.ToArray();
        }
    }
}
