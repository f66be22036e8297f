/*
 * Keeps per-user upload and download queues in a SQLite database through Entity Framework Core,
 * all behind one shared context instance. Each static helper works on that instance, so an entity
 * tracked by one call is still tracked in the next. A queue item is pending while Completed is
 * false and UserId matches User.Instance.Id, and it is served in ascending Order. New items go to
 * the end at the highest pending Order plus one. Completing an item sets its flag and saves.
 * Deleting an item removes the row, and for uploads it also removes the local file.
 */
using Microsoft.EntityFrameworkCore;
using DradaTix.Data.Models;
using DradaTix.Models;
using SQLitePCL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Essentials;

namespace DradaTix.Data
{
    public class DatabaseContext : DbContext
    {
        /// <summary>
        /// Built once in the static constructor, so the database is opened and migrated on first
        /// use of the type.
        /// </summary>
        public static readonly DatabaseContext Instance;
        public virtual DbSet<Upload> Uploads { get; set; }
        public virtual DbSet<Download> Downloads { get; set; }

        private static string dbPath => Path.Combine(App.DataPath, "data.db");

        static DatabaseContext()
        {
            Instance = new DatabaseContext();
        }

        /// <summary>
        /// Batteries_V2.Init sets up the SQLitePCL native provider, so it runs before Migrate or
        /// EnsureCreated touches the database.
        /// </summary>
        private DatabaseContext() : base()
        {
            Batteries_V2.Init();

            // Migrate runs only on the first launch of the current app version. Every other launch
            // goes straight to EnsureCreated.
            if (VersionTracking.IsFirstLaunchForCurrentVersion)
            {
                App.Logger.Info("迁移数据库");
                Database.Migrate();
                App.Logger.Info("迁移完成");
            }

            Database.EnsureCreated(); // 有slqite降级的风险
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite($"Filename={dbPath}");
            base.OnConfiguring(optionsBuilder);
        }

        /// <summary>
        /// Puts the upload at the end of the current user's pending queue. If the pending Orders
        /// are 2 and 5, the new row gets 6; if the queue is empty, it gets 1.
        /// </summary>
        public static bool AddUpload(string path, string fpmd5, string name, ProjectType type)
        {
            var data = Instance.Uploads.Where(u => !u.Completed && u.UserId == User.Instance.Id);
            // Count is checked first because Max over an empty sequence of non-nullable int
            // throws.
            int index = data.Count() == 0 ? 0 : data.Max(u => u.Order);

            var entry = Instance.Uploads.Add(new Upload
            {
                Path = path,
                FpMd5 = fpmd5,
                Name = name,
                Order = index + 1,
                Completed = false,
                UserId = User.Instance.Id,
                Type = type
            });

            if (TrySaveChanges(out _)) return true;

            // Detaching the failed entity keeps a later SaveChanges on the shared instance from
            // submitting it again.
            entry.State = EntityState.Detached;
            return false;
        }

        /// <summary>
        /// Because FpMd5 is the key, any existing row with it is removed before the insert. With
        /// pending Orders 2 and 5 and this hash on 5, the row is deleted first, the query is
        /// re-run, and the new row gets 3.
        /// </summary>
        internal static bool AddDownload(string fpmd5, string name)
        {
            var data = Instance.Downloads.Where(u => !u.Completed && u.UserId == User.Instance.Id);

            if (data.Any(d => d.FpMd5 == fpmd5))
            {
                DeleteDownload(fpmd5);
            }

            int index = data.Count() == 0 ? 0 : data.Max(u => u.Order);

            DeleteDownload(fpmd5);

            Instance.Downloads.Add(new Download
            {
                FpMd5 = fpmd5,
                Name = name,
                Order = index + 1,
                Completed = false,
                UserId = User.Instance.Id,
            });

            return TrySaveChanges(out _);
        }

        /// <summary>
        /// Returns the head of the current user's queue, or null when it is empty.
        /// </summary>
        internal static Download GetFirstDownload()
        {
            return Instance.Downloads.Where(u => !u.Completed
                                     && u.UserId == User.Instance.Id).OrderBy(u => u.Order).FirstOrDefault();
        }

        /// <summary>
        /// The query is deferred, so each enumeration runs again against the shared instance.
        /// </summary>
        internal static IEnumerable<Download> GetAllDownloads()
        {
            return Instance.Downloads.Where(u => !u.Completed
                                     && u.UserId == User.Instance.Id).OrderBy(u => u.Order);
        }

        /// <summary>
        /// Looks the row up by primary key with no UserId check. The row is saved as completed
        /// before the file is removed. A failed file delete is only logged and still returns true,
        /// while a SaveChanges exception propagates.
        /// </summary>
        public static bool CompleteUpload(string fpmd5)
        {
            var upload = Instance.Uploads.Find(fpmd5);
            if (upload == null) return false;
            upload.Completed = true;

            Instance.SaveChanges();

            try
            {
                File.Delete(upload.Path);
            }
            catch (Exception e)
            {
                App.Logger.Error(e, "未能删除上传成功的视频");
            }

            return true;
        }

        /// <summary>
        /// Moves the upload past the largest Order of all rows, whatever their user or state. If
        /// that maximum is 7, the row gets 8. The row was just found, so the set is never empty
        /// here.
        /// </summary>
        internal static bool DelayUpload(string fpMd5)
        {
            var upload = Instance.Uploads.Find(fpMd5);
            if (upload == null) return false;

            upload.Order = Instance.Uploads.Max(a => a.Order) + 1;
            Instance.SaveChanges();

            return true;
        }

        public static bool CompleteDownload(string fpmd5)
        {
            var download = Instance.Downloads.Find(fpmd5);
            if (download == null) return false;
            download.Completed = true;

            Instance.SaveChanges();
            return true;
        }

        public static Upload GetFirstUpload()
        {
            return Instance.Uploads.Where(u => !u.Completed
                                     && u.UserId == User.Instance.Id).OrderBy(u => u.Order).FirstOrDefault();
        }

        public static IEnumerable<Upload> GetAllUploads()
        {
            return Instance.Uploads.Where(u => !u.Completed
                                     && u.UserId == User.Instance.Id).OrderBy(u => u.Order);
        }

        /// <summary>
        /// True only when the row exists, is pending and belongs to the current user.
        /// </summary>
        public static bool IsUploading(string fpmd5)
        {
            var u = Instance.Uploads.Find(fpmd5);
            return u != null && !u.Completed && u.UserId == User.Instance.Id;
        }

        public static bool IsDownloading(string fpmd5)
        {
            var u = Instance.Downloads.Find(fpmd5);
            return u != null && !u.Completed && u.UserId == User.Instance.Id;
        }

        /// <summary>
        /// Does nothing when no row has this key.
        /// </summary>
        internal static void DeleteDownload(string fpmd5)
        {
            var d = Instance.Downloads.Find(fpmd5);

            if (d != null)
            {
                Instance.Downloads.Remove(d);
                Instance.SaveChanges();
            }

        }

        /// <summary>
        /// The row is removed and saved before the file is deleted. The detached object still holds
        /// Path, and File.Delete errors are not caught here.
        /// </summary>
        internal static void DeleteUpload(string fpmd5)
        {
            var d = Instance.Uploads.Find(fpmd5);

            if (d != null)
            {
                Instance.Uploads.Remove(d);
                Instance.SaveChanges();

                if (File.Exists(d.Path))
                {
                    File.Delete(d.Path);
                }
            }
        }

        /// <summary>
        /// Any exception from SaveChanges is swallowed and reported as false with written set to 0.
        /// </summary>
        public static bool TrySaveChanges(out int written)
        {
            try
            {
                written = Instance.SaveChanges();
                return true;
            }
            catch
            {
                written = 0;
                return false;
            }
        }
    }
}
