/*
 * Adapts a file object from the host's datastore to System.IO.Stream by forwarding each operation
 * by name through ScriptObject.Invoke and converting the host's double results with Convert. The
 * access mask given at construction gates Read and Write. Dispose closes the native file once and
 * clears the reference, after which the Can properties report false.
 */
using System;
using System.IO;
using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// A stream over a file object of the host's datastore. The host returns numbers as double.
    /// </summary>
    public sealed class PlatformStorageFileStream : Stream
    {
        private ScriptObject nativeFile;
        private PlatformStorageFile storageFile;
        private FileAccess access;

        internal PlatformStorageFileStream(ScriptObject nativeFile, PlatformStorageFile storageFile, FileAccess access)
        {
            this.nativeFile = nativeFile;
            this.storageFile = storageFile;
            this.access = access;
        }

        public override bool CanRead
        {
            // Reading is allowed when the mask has the Read bit: FileAccess.ReadWrite (3) &
            // FileAccess.Read (1) gives 1, while FileAccess.Write (2) gives 0.
            get { return this.nativeFile != null && (this.access & FileAccess.Read) != 0; }
        }

        public override bool CanSeek
        {
            get { return this.nativeFile != null; }
        }

        public override bool CanWrite
        {
            get { return this.nativeFile != null && (this.access & FileAccess.Write) != 0; }
        }

        public override long Length
        {
            get { return Convert.ToInt64(this.nativeFile.Invoke("GetLength")); }
        }

        public override long Position
        {
            // The host's Seek returns the resulting position, so seeking zero bytes from the
            // current spot reads the position without moving it; the setter seeks from the start.
            get { return this.Seek(0, SeekOrigin.Current); }
            set { this.Seek(value, SeekOrigin.Begin); }
        }

        public override void Flush()
        {
            this.nativeFile.Invoke("Flush");
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!this.CanRead)
            {
                throw new NotSupportedException();
            }

            // The host reports the byte count as a double, and Convert.ToInt32 turns it into the
            // int that Stream.Read must return.
            return Convert.ToInt32(this.nativeFile.Invoke("Read", buffer, offset, count));
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return Convert.ToInt64(this.nativeFile.Invoke("Seek", offset, (int)origin));
        }

        public override void SetLength(long value)
        {
            this.nativeFile.Invoke("SetLength", value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!this.CanWrite)
            {
                throw new NotSupportedException();
            }

            this.nativeFile.Invoke("Write", buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing nativeFile makes a second Dispose skip Close, and turns CanRead, CanSeek
            // and CanWrite false.
            if (this.nativeFile != null)
            {
                this.nativeFile.Invoke("Close");
                this.nativeFile = null;
                this.storageFile = null;
            }

            base.Dispose(disposing);
        }
    }
}
