// Stands in for the Firebase Storage client (namespace Firebase.Storage): each object is a file under
// <LORMEZA_STUB_DATA>/storage/<bucket>/<path>, and its download URL is that file's file:// URL.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Firebase.Storage
{
    /// <summary>A refused request, e.g. an object that does not exist.</summary>
    public class StorageException : Exception
    {
        public StorageException(string message) : base(message) { }
    }

    public class StorageClient
    {
        private readonly string bucket;

        public StorageClient(string bucket) { this.bucket = bucket; }

        /// <summary>The object at "folder/name".</summary>
        public StorageObject Child(string path) => new StorageObject(bucket, path);
    }

    public class StorageObject
    {
        private readonly string path;
        private readonly string file;

        internal StorageObject(string bucket, string path)
        {
            this.path = path;
            file = Path.Combine(StubData.Folder(Path.Combine("storage", bucket)), path);
        }

        /// <summary>Stores the local file as this object, reporting percent done; returns its download URL.</summary>
        public async Task<string> UploadAsync(string localFile, IProgress<int> progress)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            await Copy(localFile, file, progress);
            return GetDownloadUrl();
        }

        /// <summary>Writes this object to the local file, reporting percent done.</summary>
        public Task DownloadAsync(string localFile, IProgress<int> progress) => Copy(Existing(), localFile, progress);

        public string GetDownloadUrl() => new Uri(Existing()).AbsoluteUri;

        public void Delete() => File.Delete(Existing());

        private string Existing()
        {
            if (!File.Exists(file)) throw new StorageException("Object " + path + " does not exist.");
            return file;
        }

        private static async Task Copy(string from, string to, IProgress<int> progress)
        {
            using (var src = new FileStream(from, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, true))
            using (var dst = new FileStream(to, FileMode.Create, FileAccess.Write, FileShare.None, 4096, true))
            {
                var buffer = new byte[16384];
                long done = 0;
                int n;
                progress?.Report(0);
                while ((n = await src.ReadAsync(buffer, 0, buffer.Length)) > 0)
                {
                    await dst.WriteAsync(buffer, 0, n);
                    done += n;
                    progress?.Report((int)(done * 100 / Math.Max(1, src.Length)));
                }
                progress?.Report(100);
            }
        }
    }
}
