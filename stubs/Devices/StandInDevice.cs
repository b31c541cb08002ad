// Stand-in for a device the register talks to over a serial link (Bluetooth RFCOMM): not a rebuilt device, a
// plain one that takes what the app sends and answers as the device would. One link at a time: opening the
// link again closes the one before. What a device received is kept as text for the host to show.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace StandIn.Devices
{
    public abstract class StandInDevice
    {
        static readonly List<string> received = new List<string>();

        DeviceStream link;

        protected StandInDevice(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; }

        public string Address { get; }

        public bool IsConnected => link != null && !link.IsClosed;

        // The link's stream: what the app writes reaches Receive, what the device sends is read from it.
        public Stream Open()
        {
            link?.Dispose();
            return link = new DeviceStream(this);
        }

        // What the device received, as text lines, oldest first; each handed over once.
        public static IList<string> TakeReceived()
        {
            foreach (var device in Paired.Devices) device.Flush();
            lock (received)
            {
                var taken = received.ToArray();
                received.Clear();
                return taken;
            }
        }

        protected abstract void Receive(byte[] buffer, int offset, int count);

        // A line of what the device received, shown by the host.
        protected void Show(string line)
        {
            lock (received) received.Add(Name + ": " + line);
        }

        // What is left of a line not ended yet is shown as it is.
        protected virtual void Flush()
        {
        }

        protected void Send(byte[] bytes)
        {
            var l = link;
            if (l == null || l.IsClosed) throw new InvalidOperationException(Name + " is not connected");
            l.Push(bytes);
        }

        sealed class DeviceStream : Stream
        {
            readonly StandInDevice device;
            readonly Queue<byte> toApp = new Queue<byte>();
            volatile bool closed;

            public DeviceStream(StandInDevice device) { this.device = device; }

            public bool IsClosed => closed;

            public void Push(byte[] bytes)
            {
                lock (toApp)
                {
                    foreach (var b in bytes) toApp.Enqueue(b);
                    Monitor.PulseAll(toApp);
                }
            }

            // Blocks until the device sends something or the link closes.
            public override int Read(byte[] buffer, int offset, int count)
            {
                lock (toApp)
                {
                    while (toApp.Count == 0 && !closed) Monitor.Wait(toApp);
                    if (closed) throw new IOException("socket closed");
                    int n = 0;
                    while (n < count && toApp.Count > 0) buffer[offset + n++] = toApp.Dequeue();
                    return n;
                }
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (closed) throw new IOException("socket closed");
                device.Receive(buffer, offset, count);
            }

            protected override void Dispose(bool disposing)
            {
                lock (toApp)
                {
                    closed = true;
                    Monitor.PulseAll(toApp);
                }
                base.Dispose(disposing);
            }

            public override bool CanRead => true;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }
    }
}
