// Stand-in for the single-file ZipStorer library (not served by the package registry): reading,
// extracting and writing zip files, handed on to System.IO.Compression.ZipArchive.
using System.Collections.Generic;

namespace System.IO.Compression
{
    public class ZipStorer : IDisposable
    {
        /// <summary>How a file is stored in the zip.</summary>
        public enum Compression : ushort
        {
            Store = 0,
            Deflate = 8
        }

        /// <summary>One file of the central directory.</summary>
        public struct ZipFileEntry
        {
            /// <summary>The path inside the zip, with '/' between folders.</summary>
            public string FilenameInZip;
            internal ZipArchiveEntry Entry;

            public override string ToString() => FilenameInZip;
        }

        private readonly ZipArchive archive;

        private ZipStorer(ZipArchive archive)
        {
            this.archive = archive;
        }

        /// <summary>Opens a zip held in a stream; the stream stays open after Dispose.</summary>
        public static ZipStorer Open(Stream stream, FileAccess access)
        {
            var mode = access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update;
            return new ZipStorer(new ZipArchive(stream, mode, true));
        }

        /// <summary>Creates a new zip file, replacing any file of that name.</summary>
        public static ZipStorer Create(string filename, string comment)
        {
            var stream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite);
            return new ZipStorer(new ZipArchive(stream, ZipArchiveMode.Create, false));
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            var result = new List<ZipFileEntry>();
            foreach (var entry in archive.Entries)
            {
                result.Add(new ZipFileEntry { FilenameInZip = entry.FullName, Entry = entry });
            }
            return result;
        }

        /// <summary>
        /// Writes one entry to a file, making its folder first; a folder entry only makes the
        /// folder. An existing file is overwritten.
        /// </summary>
        public bool ExtractFile(ZipFileEntry zfe, string filename)
        {
            if (zfe.FilenameInZip.EndsWith("/") || zfe.FilenameInZip.EndsWith("\\"))
            {
                Directory.CreateDirectory(filename);
                return true;
            }
            var folder = Path.GetDirectoryName(filename);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            zfe.Entry.ExtractToFile(filename, true);
            return true;
        }

        /// <summary>
        /// Adds a file under the given name; a folder is added with every file below it, under
        /// that name as their folder.
        /// </summary>
        public void AddFile(Compression method, string pathname, string filenameInZip, string comment)
        {
            var level = method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal;
            if (Directory.Exists(pathname))
            {
                var root = Path.GetFullPath(pathname).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                foreach (var file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    var relative = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/');
                    archive.CreateEntryFromFile(file, filenameInZip.TrimEnd('/', '\\') + "/" + relative, level);
                }
                return;
            }
            archive.CreateEntryFromFile(pathname, filenameInZip.Replace('\\', '/'), level);
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }
}
