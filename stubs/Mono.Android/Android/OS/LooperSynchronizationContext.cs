// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The UI thread's synchronization context, as on a device: awaits and posted work made on the UI thread come
// back to it through the main looper's queue.
using System.Threading;

namespace Android.OS
{
    internal sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Looper looper;
        readonly Handler handler;

        public LooperSynchronizationContext(Looper looper) { this.looper = looper; handler = new Handler(looper); }

        public override void Post(SendOrPostCallback d, object state) => handler.Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (looper.IsCurrentThread) { d(state); return; }
            using (var done = new ManualResetEventSlim())
            {
                System.Exception error = null;
                handler.Post(() => { try { d(state); } catch (System.Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
                if (error != null) throw error;
            }
        }

        public override SynchronizationContext CreateCopy() => new LooperSynchronizationContext(looper);
    }
}
