// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A Java stream as the app sees it (a socket's input and output streams): a failed read or write, a closed
// stream's too, throws Java.IO.IOException, as on Android.
using System;
using System.IO;

namespace Android.Runtime
{
    sealed class StreamInvoker : Stream
    {
        readonly Stream stream;

        public StreamInvoker(Stream stream) { this.stream = stream; }

        public override int Read(byte[] buffer, int offset, int count)
        {
            try { return stream.Read(buffer, offset, count); }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException) { throw new global::Java.IO.IOException(e.Message); }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            try { stream.Write(buffer, offset, count); }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException) { throw new global::Java.IO.IOException(e.Message); }
        }

        public override void Flush() => stream.Flush();

        protected override void Dispose(bool disposing)
        {
            if (disposing) stream.Dispose();
            base.Dispose(disposing);
        }

        public override bool CanRead => stream.CanRead;
        public override bool CanSeek => false;
        public override bool CanWrite => stream.CanWrite;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
