using System;
using System.Windows.Browser;
using System.IO;
using System.Net;

namespace PlatformExtension
{
    /// <summary>
    /// Represents the ponyfile storage of a client.  The client must have a Path
    /// element in their manifest in order to call GetUserStorageForApplcation and
    /// receive a valid ponyfile storage object.
    /// </summary>
    [CLSCompliant(false)]
    public sealed class PlatformStorageFile : IDisposable
    {
        /// <summary>
        /// Component name that gets no per-application root path or quota; its store addresses the
        /// whole datastore.
        /// </summary>
        internal const string AppManager = "AppManager";
        /// <summary>
        /// Stays empty for the AppManager component, so paths are then passed through unprefixed.
        /// </summary>
        private string rootPath = string.Empty;
        private Stream readStream;               
        /// <summary>
        /// Prefix of every per-application root path, e.g. "IsolatedStorage\" + "MyApp" + "\".
        /// </summary>
        private const string ApplicationPath = @"IsolatedStorage\";
        private const string GetDatastore = "GetDatastore";
        private const string ThisDataStoreError = "this.datastoreManager";
        private const string GetStoreSize = "GetStoreSize";
        private const string GetFolderSize = "GetFolderSize";
        private const string CreateStorage = "CreateStorage";
        private const string CreateDir = "CreateDirectory";
        private const string CreateDirError = "Failed on CreateDirectory: ";
        private const string OutOfStorageError = "Out of storage";
        private const string CreateFil = "CreateFile";
        private const string CreateFileError = "Failed on CreateFile: ";
        private const string DeleteDir = "DeleteDirectory";
        private const string NotAbleDeleteError = "Not able to delete: ";
        private const string GetDirNames = "GetDirectoryNames";
        private const string GetFilNames = "GetFileNames";
        private const string FilExists = "FileExists";
        private const string OpenFileError = "Failed on open file: ";
        private const string OpenFil = "OpenFile";
        private const string InvalidFileModeError = "Invalid FileMode: ";
        private const string FileName = "File Name: ";
        private const string DirExists = "DirectoryExists";
        private const string DelFile = "DeleteFile";
        private const string BackSlash = "\\";
        // Default max storage quota is 50MB.
        private const long DefaultStorageQuota = 52428800;
        // 1 mega bytes in bytes (1M * 1024K * 1024B)
        private const long SizeOfMBInBytes = 1048576;

        /// <summary>
        /// Script-side datastore reached through the HTML bridge; every file operation goes through
        /// it, and it is null after Dispose.
        /// </summary>
        private ScriptObject datastoreManager;
        /// <summary>
        /// long.MaxValue stands for no limit and is only replaced for non-AppManager components.
        /// </summary>
        private long quota = long.MaxValue;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="componentId"></param>
        public PlatformStorageFile(Guid componentId)
            : this(PlatformApplicationBase.Platform)
        {
            // Component data supplies the name, relative path and quota used below.
            ClientData data = PlatformApplicationBase.Current.GetComponentData(componentId);

            if (PlatformStorageFile.AppManager != data.Name)
            {
                // Example: Path "Games" gives root "IsolatedStorage\Games\"; the trailing
                // backslash lets relative paths be appended directly.
                this.rootPath = ApplicationPath + data.Path + BackSlash;

                // If there was no quota specified, then use our default value of 50MB.
                if (data.Quota <= 0)
                {
                    // 52428800 bytes is 50 * 1048576, i.e. 50 MB.
                    this.quota = DefaultStorageQuota;
                }
                else
                {
                    // In the settings xml file, the quota attribute of the
                    // APPIDBINDING node is in MB.  Convert that here to bytes.
                    this.quota = data.Quota * SizeOfMBInBytes;
                }
            }
        }

        internal PlatformStorageFile(ScriptObject sdk)
        {
            // Every instance needs the datastore; without it no operation can work, so
            // construction fails at once.
            this.datastoreManager = (ScriptObject)sdk.Invoke(GetDatastore);
            if (this.datastoreManager == null)
            {
                throw new ObjectDisposedException(ThisDataStoreError);
            }
        }

        /// <summary>
        /// Gets the maximum amount of storage this application is allowed to use.
        /// </summary>
        public long Quota
        {
            get
            {
                return quota;
            }     
        }

        /// <summary>
        /// Gets and sets the rootPath of this storage object.
        /// </summary>
        internal string RootPath
        {
            set
            {
                // Keeps the invariant that a non-empty root ends with a backslash, so
                // concatenation with a relative path never merges two names.
                if (false == value.EndsWith(BackSlash, StringComparison.Ordinal))
                {
                    value += BackSlash;
                }

                rootPath = value;
            }

            get
            {
                return rootPath;
            }
        }

        /// <summary>
        /// FOR TESTING ONLY!
        /// </summary>
        /// <returns></returns>
        public static PlatformStorageFile GetUserStoreForApplication()
        {
            throw new MethodAccessException();
        }

        /// <summary>
        /// FOR TESTING ONLY!
        /// </summary>
        /// <returns></returns>
        public static PlatformStorageFile GetUserStoreForSite()
        {
            throw new MethodAccessException();
        }

        /// <summary>
        /// Combines the root path of this store with a path relative to it.
        /// Parent directory segments are not allowed.
        /// </summary>
        /// <param name="path">path relative to the root of this store</param>
        /// <returns>path including the root of this store</returns>
        private string GetStorePath(string path)
        {
            // Rejects ".." in any segment, with either separator and surrounding spaces, so a
            // relative path cannot climb out of the root. For example "a/../b" throws.
            foreach (string segment in path.Split('\\', '/'))
            {
                if (segment.Trim() == "..")
                {
                    throw new ArgumentException(path);
                }
            }

            return this.rootPath + path;
        }

        private void OnOpenReadOnlyStreamCallback(object sender, OpenReadCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }

            try
            {
                // Reading Result rethrows the download error; the error is swallowed so readStream
                // stays null and the retry below can run.
                this.readStream = e.Result;
            }
            catch (Exception)
            {
            }

            // Must run for every request that was not cancelled, because OpenReadOnlyStream blocks
            // in WaitForEvent until this signal arrives.
            this.datastoreManager.Invoke("SetEvent");
        }

        /// <summary>
        /// Opens existing file for read
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>read-only stream</returns>
        public Stream OpenReadOnlyStream(string filename)
        {
            Stream stream = null;
            // Cleared first so a stream left by an earlier call is not taken for this call's
            // result.
            this.readStream = null;

            try
            {
                WebClient client = new WebClient();

                client.OpenReadCompleted += OnOpenReadOnlyStreamCallback;

                // Each Client / firstrun download will have 
                // its own pony security scope
                // In CNTL, Host will know these scope under (.\ISRs\<server-name> / hive: HKCU)
                // At runtime, Holder will crete corresponding Pony security scope under (...\Applications\<client-name>)   
                string url = "http://appstorage.example/";
                // Backslashes become slashes so the store path forms a URL path, e.g.
                // "IsolatedStorage\Games\a.txt" becomes ".../IsolatedStorage/Games/a.txt".
                url += this.GetStorePath(filename).Replace('\\', '/');

                Uri uri = new Uri(url);
                client.OpenReadAsync(uri);

                // Blocks until the completion callback sets the event; returns false when the wait
                // ends without it.
                bool bOk = (bool)this.datastoreManager.Invoke("WaitForEvent");

                // One retry after a short random pause of 50 to 69 ms when nothing or an empty
                // stream came back.
                if (this.readStream == null || this.readStream.Length <= 0)
                {
                    System.Threading.Thread.Sleep(new Random().Next(50, 70));
                    if (!bOk)
                    {
                        client.CancelAsync();
                        client = new WebClient();
                        client.OpenReadCompleted += OnOpenReadOnlyStreamCallback;
                    }
                    client.OpenReadAsync(uri);
                    bOk = (bool)this.datastoreManager.Invoke("WaitForEvent");
                }

                if (!bOk)
                {
                    // Time out            
                    client.CancelAsync();// don't wait for the delegate to fire
                }
            }
            catch (Exception)
            {
            }

            // The field is handed to the caller and cleared, so the instance holds no reference to
            // the returned stream. Returns null on any failure.
            stream = this.readStream;
            this.readStream = null;

            return stream;
        }

        /// <summary>
        /// Creates the store.  This method is only meant to be used by managers.
        /// Only a host/manager should be allowed to create the store.
        /// </summary>
        public void Create()
        {
            this.datastoreManager.Invoke(CreateStorage);

            // For the AppManager the root is empty and no application folder is created.
            if (!String.IsNullOrEmpty(this.rootPath))
            {
                // An empty relative path creates the application's root folder itself.
                CreateDirectory(String.Empty);
            }
        }

        /// <summary>
        /// Creates a subdirectory within this pony file store.
        /// </summary>
        /// <param name="dir">subdirectory</param>
        public void CreateDirectory(string dir)
        {
            if (dir == null)
            {
                throw new ArgumentNullException();
            }

            dir = this.GetStorePath(dir);

            bool isCreated = (bool)this.datastoreManager.Invoke(CreateDir, dir);

            if (false == isCreated)
            {
                throw new IOException(CreateDirError + dir);
            }
        }
      
        /// <summary>
        /// Creates a file within this pony store.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public PlatformStorageFileStream CreateFile(string path)
        {
            // A null path throws NullReferenceException here rather than ArgumentNullException;
            // this applies to the other Length checks too.
            if (path.Length == 0)
            {
                throw new ArgumentNullException();
            }

            path = this.GetStorePath(path);

            ScriptObject so = (ScriptObject)this.datastoreManager.Invoke(CreateFil, path);

            if (so != null)
            {
                return new PlatformStorageFileStream(so, this, FileAccess.ReadWrite);
            }
            else
            {
                throw new IOException(CreateFileError + path);
            }            
        }

        /// <summary>
        /// Deletes a subdirectory within this pony file store.
        /// </summary>
        /// <param name="dir">directory within the store</param>
        public void DeleteDirectory(string dir)
        {
            if (dir.Length == 0)
            {
                throw new ArgumentNullException();
            }

            // A missing directory is silently ignored, with no exception.
            if (this.DirectoryExists(dir))
            {
                dir = this.GetStorePath(dir);

                bool isDeleted = (bool)this.datastoreManager.Invoke(DeleteDir, dir);

                if (false == isDeleted)
                {
                    throw new IOException(NotAbleDeleteError + dir);
                }
            }
        }

        /// <summary>
        /// Deletes a file within this pony file store.
        /// </summary>
        /// <param name="file"></param>
        public void DeleteFile(string file)
        {
            if (file.Length == 0)
            {
                throw new ArgumentNullException();
            }

            file = this.GetStorePath(file);

            bool bOk = (bool)this.datastoreManager.Invoke(DelFile, file);

            if (!bOk)
            {
                throw new IOException(NotAbleDeleteError + file);
            } 
        }

        /// <summary>
        /// Determines whether the subdirectory exists in this file store.
        /// </summary>
        /// <param name="path">directory, subdirectory</param>
        /// <returns></returns>
        public bool DirectoryExists(string path)
        {
            bool exists = false;

            // Null or empty paths report false without calling the datastore; FileExists behaves
            // the same way.
            if ((path != null) && (path.Length > 0))
            {
                path = this.GetStorePath(path);
                exists = (bool)this.datastoreManager.Invoke(DirExists, path);
            }

            return exists;
        }

        /// <summary>
        /// Releases resource for managed object
        /// </summary>
        public void Dispose()
        {
            // Only drops the reference; any later call on this instance then throws
            // NullReferenceException.
            this.datastoreManager = null;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Checks existence of a given file
        /// </summary>
        /// <param name="path"></param>
        /// <returns>true if file exist</returns>
        public bool FileExists(string path)
        {
            bool exists = false;

            if ((path != null) && (path.Length > 0))
            {
                path = this.GetStorePath(path);
                exists = (bool)this.datastoreManager.Invoke(FilExists, path);
            }

            return exists;
        }

        /// <summary>
        /// Gets the names of subdirectories in the current directory.
        /// </summary>
        /// <returns></returns>
        public string[] GetDirectoryNames()
        {
            // The script fills at most 1024 slots and the first null marks the end. If all slots
            // are filled, the scan runs past the end and throws IndexOutOfRangeException; the same
            // holds for the other listing methods.
            string[] arr = new string[1024];
            // The root plus "." lists the folders directly under the root.
            this.datastoreManager.Invoke(GetDirNames, this.rootPath + ".", arr);

            int i = 0;

            for (; arr[i] != null; ++i)
            {
                // loop without body
            }

            // The result is trimmed to the filled entries, so an empty directory yields an empty
            // array, not null.
            string[] arr2 = new string[i];

            for (int j = 0; j < i; ++j)
            {
                arr2[j] = arr[j];
            }

            return arr2;
        }

        /// <summary>
        /// Gets an array of ponyfiles from the current directory satisfying
        /// the given search pattern.
        /// </summary>
        /// <param name="pattern">The search string.</param>
        /// <returns>An array of the names of the directories in this instance,
        /// or an empty array if no directories match the pattern.</returns>
        public string[] GetDirectoryNames(string pattern)
        {
            if (pattern.Length == 0)
            {
                throw new ArgumentNullException();
            }

            string[] arr = new string[1024];
            this.datastoreManager.Invoke(GetDirNames, this.GetStorePath(pattern), arr);

            int i = 0;

            for (; arr[i] != null; ++i)
            {
                // loop without body
            }

            string[] arr2 = new string[i];
            for (int j = 0; j < i; ++j)
            {
                arr2[j] = arr[j];
            }

            return arr2;
        }

        /// <summary>
        /// Gets the names of files in the current directory.
        /// </summary>
        /// <returns></returns>
        public string[] GetFileNames()
        {
            string[] arr = new string[1024];
            // The "*" wildcard under the root lists every file at the top level.
            this.datastoreManager.Invoke(GetFilNames, this.rootPath + @"*", arr);

            int i = 0;

            for (; arr[i] != null; ++i)
            {
                // loop without body
            }

            string[] arr2 = new string[i];
            for (int j = 0; j < i; ++j)
            {
                arr2[j] = arr[j];
            }

            return arr2;          
        }

        /// <summary>
        /// Gets the names of files in the current directory.
        /// </summary>
        /// <param name="pattern">The search string.</param>
        /// <returns></returns>
        public string[] GetFileNames(string pattern)
        {
            if (pattern.Length == 0)
            {
                throw new ArgumentNullException();
            }
            string[] arr = new string[1024];
            this.datastoreManager.Invoke(GetFilNames, this.GetStorePath(pattern), arr);

            int i = 0;

            for ( ; arr[i] != null; ++i)
            {
                // loop without body
            }

            string[] arr2 = new string[i];
            for (int j = 0; j < i; ++j)
            {
                arr2[j] = arr[j];
            }

            return arr2;
        }

        /// <summary>
        /// Not supported; always throws MethodAccessException.
        /// </summary>
        /// <param name="newQuotaSize">New storage quota</param>
        /// <returns>Never returns.</returns>
        public bool IncreaseQuotaTo(long newQuotaSize)
        {
            throw new MethodAccessException();
        }

        /// <summary>
        /// Opens/create a file to read/write based on attributes passed in.
        /// </summary>
        /// <param name="path">Path to the file to be opened relative to current directory.</param>
        /// <param name="mode">FileMode.  Must be a valid FileMode.</param>
        /// <param name="access">FileAccess. Must be a valid FileAccess.</param>
        /// <param name="share">FileShare. Must be a valid FileShare.</param>
        /// <returns>A PlatformStorageFileStream object.</returns>
        public PlatformStorageFileStream OpenFile(string path, FileMode mode, FileAccess access, FileShare share)
        {
            bool isError = false;

            if (path.Length == 0)
            {
                throw new ArgumentNullException();
            }

            path = this.GetStorePath(path);

            // These modes need an existing file, so a missing file is reported as
            // FileNotFoundException before anything is opened.
            if (mode == FileMode.Open || mode == FileMode.Truncate || mode == FileMode.Append)
            {
                bool exists = false;
                exists = (bool)this.datastoreManager.Invoke(FilExists, path);

                if (false == exists)
                {
                    throw new FileNotFoundException(FileName + path);
                }
            }

            //
            // 1 : FileMode.CreateNew
            // 2 : FileMode.Create
            // 3 : FileMode.Open         "r"
            // 4 : FileMode.OpenOrCreate
            // 5 : FileMode.Truncate
            // 6 : FileMode.Append      "a"
            //
            // 1 : FileAccess.Read
            // 2 : FileAccess.Write
            // 3 : FileAccess.ReadWrite

            // Set the open file mode.
            object[] args = new object[4];
            args[0] = path;
            // Maps FileMode to the datastore's numeric codes 1 through 6; these numbers must match
            // the script side.
            switch (mode)
            {
                case FileMode.CreateNew:
                    args[1] = 1;
                    break;

                case FileMode.Create:
                    args[1] = 2;
                    break;

                case FileMode.Open:
                    args[1] = 3;        // "r"
                    break;

                case FileMode.OpenOrCreate:
                    args[1] = 4;
                    break;

                case FileMode.Truncate:
                    args[1] = 5;
                    break;

                case FileMode.Append:
                    args[1] = 6;     // "a"
                    break;

                default:
                    isError = true;
                    break;
            }

            // Set the file access mode.
            switch (access)
            {
                case FileAccess.Read:
                    args[2] = 1;
                    break;

                case FileAccess.Write:
                    args[2] = 2;
                    break;

                case FileAccess.ReadWrite:
                    args[2] = 3;
                    break;

                default:
                    isError = true;
                    break;
            }

            // Set the file share mode.
            // Note:  Share will be ignored in non-central platform.
            switch (share)
            {
                case FileShare.None:
                    args[3] = 0;
                    break;
                case FileShare.Read:
                    args[3] = 1;
                    break;
                case FileShare.Write:
                    args[3] = 2;
                    break;
                case FileShare.ReadWrite:
                    args[3] = 3;
                    break;
                default:
                    isError = true;
                    break;
            }

            if (isError)
            {
                // The message names only the mode even when the access or share value was the
                // invalid one.
                throw new IOException(InvalidFileModeError + mode.ToString());
            }

            ScriptObject so = (ScriptObject)this.datastoreManager.Invoke(OpenFil, args);

            if (so != null)
            {
                // The stream gets the requested access, whereas CreateFile always gives ReadWrite.
                return new PlatformStorageFileStream(so, this, access);
            }
            else
            {
                throw new IOException(OpenFileError + path);
            }          
        }

        /// <summary>
        /// Opens/create a file to read/write based on attributes passed in.
        /// </summary>
        /// <param name="path">Path to the file to be opened relative to current directory.</param>
        /// <param name="mode">FileMode.  Must be a valid FileMode.</param>
        /// <param name="access">FileAccess. Must be a valid FileAccess.</param>
        /// <returns>A PlatformStorageFileStream object.</returns>
        public PlatformStorageFileStream OpenFile(string path, FileMode mode, FileAccess access)
        {
            if (path.Length == 0)
            {
                throw new ArgumentNullException();
            }

            // Defaults the share mode to ReadWrite.
            PlatformStorageFileStream fileObj = this.OpenFile(path, mode, access, FileShare.ReadWrite);

            return fileObj;
        }
      
        /// <summary>
        /// Opens/create a file to read/write based on attributes passed in.
        /// </summary>
        /// <param name="path">Path to the file to be opened relative to current directory.</param>
        /// <param name="mode">FileMode.  Must be a valid FileMode.</param>
        /// <returns>A PlatformStorageFileStream object.</returns>
        public PlatformStorageFileStream OpenFile(string path, FileMode mode)
        {
            if (path.Length == 0)
            {
                throw new ArgumentNullException();
            }

            PlatformStorageFileStream fileObj = this.OpenFile(path, mode, FileAccess.ReadWrite, FileShare.ReadWrite);

            return fileObj;
        }
    }
}
