// Part of the stand-in for the toolbar platform (stubs/host): the datastore, over a folder. Paths
// are relative to the folder, with backslashes; files are opened as FileStreams and handed out as
// file objects (Read, Write, Seek, GetLength, SetLength, Flush, Close).
using System;
using System.IO;
using System.Threading;

namespace PlatformHost
{
    public sealed class Datastore : HostObject
    {
        private readonly string root;
        private readonly AutoResetEvent signal = new AutoResetEvent(false);

        public Datastore(string folder)
            : base("DATASTORE", "DATASTORE")
        {
            this.root = Path.GetFullPath(folder);
            this.On("CreateStorage", a => (object)Directory.CreateDirectory(this.root).Exists);
            this.On("CreateDirectory", a => (object)Directory.CreateDirectory(this.Map(a[0])).Exists);
            this.On("DeleteDirectory", a => this.Try(() => Directory.Delete(this.Map(a[0]))));
            this.On("DeleteFile", a => File.Exists(this.Map(a[0])) && this.Try(() => File.Delete(this.Map(a[0]))));
            this.On("DirectoryExists", a => Directory.Exists(this.Map(a[0])));
            this.On("FileExists", a => File.Exists(this.Map(a[0])));
            this.On("CreateFile", a => this.Open(a[0], FileMode.Create, FileAccess.ReadWrite, FileShare.Read));
            this.On("OpenFile", a => this.Open(a[0], (FileMode)Int(a[1]), (FileAccess)Int(a[2]), (FileShare)Int(a[3])));
            this.On("GetDirectoryNames", a => this.List(a, true));
            this.On("GetFileNames", a => this.List(a, false));
            this.On("WaitForEvent", a => this.signal.WaitOne(TimeSpan.FromSeconds(30)));
            this.On("SetEvent", a => this.signal.Set());
        }

        public string Folder
        {
            get { return this.root; }
        }

        private string Map(object path)
        {
            string relative = ((string)path).Replace('\\', '/').Trim('/').Replace('/', Path.DirectorySeparatorChar);
            return relative.Length == 0 ? this.root : Path.Combine(this.root, relative);
        }

        private bool Try(Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        private object Open(object path, FileMode mode, FileAccess access, FileShare share)
        {
            FileStream fs;
            try
            {
                fs = new FileStream(this.Map(path), mode, access, share);
            }
            catch (Exception e) when (e is IOException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                return null;
            }

            return new HostObject("FILE", (string)path)
                .On("Read", a => (double)fs.Read((byte[])a[0], Int(a[1]), Int(a[2])))
                .On("Write", a => fs.Write((byte[])a[0], Int(a[1]), Int(a[2])))
                .On("Seek", a => (double)fs.Seek(Convert.ToInt64(a[0]), (SeekOrigin)Int(a[1])))
                .On("GetLength", a => (double)fs.Length)
                .On("SetLength", a => fs.SetLength(Convert.ToInt64(a[0])))
                .On("Flush", a => fs.Flush())
                .On("Close", a => fs.Dispose());
        }

        /// <summary>Fills the caller's array in place with the names (no folder) matching the pattern.</summary>
        private object List(object[] a, bool directories)
        {
            string full = this.Map(a[0]);
            string folder = Path.GetDirectoryName(full);
            string mask = Path.GetFileName(full);
            string[] found = !Directory.Exists(folder) ? new string[0]
                : directories ? Directory.GetDirectories(folder, mask == "." ? "*" : mask)
                : Directory.GetFiles(folder, mask);
            Array.Sort(found, StringComparer.Ordinal);
            string[] names = (string[])a[1];
            for (int i = 0; i < found.Length && i < names.Length; i++)
            {
                names[i] = Path.GetFileName(found[i]);
            }

            return null;
        }
    }
}
