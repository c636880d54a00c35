// Stand-in for Silverlight's System.Windows.Threading.Dispatcher. There is no message loop here:
// work given to BeginInvoke runs in order, one item at a time, on a pool thread that then counts as
// the dispatcher's own thread. An exception from that work raises Application.UnhandledException.
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        [ThreadStatic]
        private static Dispatcher threadDispatcher;

        [ThreadStatic]
        private static Dispatcher running;

        private readonly Thread owner = Thread.CurrentThread;
        private readonly Queue<KeyValuePair<Delegate, object[]>> queue = new Queue<KeyValuePair<Delegate, object[]>>();
        private bool draining;

        private Dispatcher()
        {
        }

        internal static Dispatcher ForCurrentThread()
        {
            return threadDispatcher ?? (threadDispatcher = new Dispatcher());
        }

        public bool CheckAccess()
        {
            return Thread.CurrentThread == this.owner || running == this;
        }

        public void BeginInvoke(Delegate d, params object[] args)
        {
            lock (this.queue)
            {
                this.queue.Enqueue(new KeyValuePair<Delegate, object[]>(d, args));
                if (this.draining)
                {
                    return;
                }

                this.draining = true;
            }

            ThreadPool.QueueUserWorkItem(state => this.Drain());
        }

        private void Drain()
        {
            running = this;
            while (true)
            {
                KeyValuePair<Delegate, object[]> item;
                lock (this.queue)
                {
                    if (this.queue.Count == 0)
                    {
                        this.draining = false;
                        running = null;
                        return;
                    }

                    item = this.queue.Dequeue();
                }

                try
                {
                    item.Key.DynamicInvoke(item.Value);
                }
                catch (TargetInvocationException ex)
                {
                    Application app = Application.Current;
                    if (app != null)
                    {
                        app.RaiseUnhandledException(ex.InnerException);
                    }
                }
            }
        }
    }
}
