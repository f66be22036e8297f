// Stand-in for the Plugin.MediaManager package, which NuGet does not serve here: a device stand-in for its extractor.
// CreateMediaItem reads the duration from the file itself where the container says it without a decoder: the movie
// header (mvhd) of MP4/MOV/M4V/3GP files; any other file gets a zero duration (unknown). GetVideoFrame decodes
// nothing: it gives a blank (black) 64x36 BMP image as bytes, which MediaManager.Forms' ToImageSource shows.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace MediaManager
{
    public static class CrossMediaManager
    {
        public static MediaManagerImplementation Current { get; } = new MediaManagerImplementation();
    }

    public class MediaManagerImplementation
    {
        public MediaExtractor Extractor { get; } = new MediaExtractor();
    }

    public class MediaItem
    {
        public string MediaUri { get; set; }

        public TimeSpan Duration { get; set; }
    }

    public class MediaExtractor
    {
        public Task<MediaItem> CreateMediaItem(string url) => Task.Run(() =>
        {
            using var stream = File.OpenRead(url);
            return new MediaItem { MediaUri = url, Duration = FindMovieDuration(stream, stream.Length) ?? TimeSpan.Zero };
        });

        public Task<object> GetVideoFrame(MediaItem mediaItem, TimeSpan timeFromStart)
        {
            const int width = 64, height = 36, header = 54;
            var bmp = new byte[header + width * height * 4];
            bmp[0] = (byte)'B';
            bmp[1] = (byte)'M';
            BinaryPrimitives.WriteInt32LittleEndian(bmp.AsSpan(2), bmp.Length);
            BinaryPrimitives.WriteInt32LittleEndian(bmp.AsSpan(10), header);
            BinaryPrimitives.WriteInt32LittleEndian(bmp.AsSpan(14), 40);
            BinaryPrimitives.WriteInt32LittleEndian(bmp.AsSpan(18), width);
            BinaryPrimitives.WriteInt32LittleEndian(bmp.AsSpan(22), height);
            BinaryPrimitives.WriteInt16LittleEndian(bmp.AsSpan(26), 1);
            BinaryPrimitives.WriteInt16LittleEndian(bmp.AsSpan(28), 32);
            return Task.FromResult<object>(bmp);
        }

        // Walks ISO base media boxes (size, type) from the stream's position to end, into moov, up to mvhd.
        static TimeSpan? FindMovieDuration(Stream stream, long end)
        {
            var buffer = new byte[32];
            while (stream.Position + 8 <= end)
            {
                var start = stream.Position;
                stream.ReadExactly(buffer, 0, 8);
                long size = BinaryPrimitives.ReadUInt32BigEndian(buffer);
                var type = Encoding.ASCII.GetString(buffer, 4, 4);
                if (size == 1)
                {
                    stream.ReadExactly(buffer, 0, 8);
                    size = (long)BinaryPrimitives.ReadUInt64BigEndian(buffer);
                }
                else if (size == 0)
                    size = end - start;
                if (size < 8 || start + size > end)
                    return null;
                if (type == "moov")
                    return FindMovieDuration(stream, start + size);
                if (type == "mvhd")
                {
                    stream.ReadExactly(buffer, 0, 32);
                    var v1 = buffer[0] == 1;
                    var timescale = BinaryPrimitives.ReadUInt32BigEndian(buffer.AsSpan(v1 ? 20 : 12));
                    var duration = v1
                        ? BinaryPrimitives.ReadUInt64BigEndian(buffer.AsSpan(24))
                        : BinaryPrimitives.ReadUInt32BigEndian(buffer.AsSpan(16));
                    return timescale == 0 ? null : TimeSpan.FromSeconds((double)duration / timescale);
                }
                stream.Position = start + size;
            }
            return null;
        }
    }
}

namespace MediaManager.Forms
{
    public static class ImageExtensions
    {
        public static Xamarin.Forms.ImageSource ToImageSource(this object image) =>
            image is byte[] bytes ? Xamarin.Forms.ImageSource.FromStream(() => new MemoryStream(bytes)) : null;
    }
}
