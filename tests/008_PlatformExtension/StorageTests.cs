/*
 * These tests work on the datastore the application gets for the root folder "App" inside the host
 * folder. After Create, files are written, appended to, read, listed by name and pattern, and
 * deleted, and each write shows up in the real file on disk. Missing files, parent segments in
 * paths, and calls on a disposed store each give the exceptions the tests expect.
 */
using System;
using System.IO;
using PlatformExtension;
using Xunit;

namespace Tests.PlatformExtension
{
    public class StorageTests : HostedTest
    {
        [Fact]
        public void FilesAreCreatedWrittenReadListedAndDeletedInTheDatastore()
        {
            using (PlatformStorageFile store = TestApplication.Storage("App"))
            {
                // Create is called before any file operation, in both tests.
                store.Create();
                store.CreateDirectory("docs");
                using (var writer = new StreamWriter(store.CreateFile("a.txt")))
                {
                    writer.Write("hello");
                }

                using (var writer = new StreamWriter(store.OpenFile("a.txt", FileMode.Append, FileAccess.Write)))
                {
                    writer.Write(" world");
                }

                using (var reader = new StreamReader(store.OpenFile("a.txt", FileMode.Open, FileAccess.Read)))
                {
                    Assert.Equal("hello world", reader.ReadToEnd());
                }

                // The data lands in the host folder under the root folder name, so store paths are
                // relative to that folder.
                Assert.Equal("hello world", File.ReadAllText(Path.Combine(this.Folder, "App", "a.txt")));
                Assert.Equal(new[] { "a.txt" }, store.GetFileNames());
                Assert.Equal(new[] { "docs" }, store.GetDirectoryNames());
                // The pattern filters names the same way, and the subdirectory is never listed
                // among the files.
                Assert.Equal(new[] { "a.txt" }, store.GetFileNames("*.txt"));

                store.DeleteFile("a.txt");
                store.DeleteDirectory("docs");
                Assert.False(store.FileExists("a.txt"));
                Assert.False(store.DirectoryExists("docs"));
                Assert.Empty(store.GetFileNames());
            }
        }

        [Fact]
        public void MissingFilesAndParentSegmentsAreRefused()
        {
            PlatformStorageFile store = TestApplication.Storage("App");
            store.Create();
            Assert.Throws<FileNotFoundException>(() => store.OpenFile("none.txt", FileMode.Open));
            Assert.Throws<FileNotFoundException>(() => store.OpenFile("none.txt", FileMode.Truncate, FileAccess.Write));
            // Parent segments are refused even when they climb through a subfolder, are written
            // with forward slashes, or have spaces around them.
            Assert.Throws<ArgumentException>(() => store.CreateFile(@"docs\..\..\x.txt"));
            Assert.Throws<ArgumentException>(() => store.FileExists("docs/ .. /x.txt"));
            // Deleting a missing file throws, while deleting a missing directory passes quietly.
            Assert.Throws<IOException>(() => store.DeleteFile("none.txt"));
            store.DeleteDirectory("none");
            // An empty name reports false instead of throwing.
            Assert.False(store.FileExists(string.Empty));

            store.Dispose();
            // Once the store is disposed, listing files raises NullReferenceException.
            Assert.Throws<NullReferenceException>(() => store.GetFileNames());
        }
    }
}
