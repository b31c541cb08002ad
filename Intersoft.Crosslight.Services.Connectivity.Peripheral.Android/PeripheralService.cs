using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Intersoft.Crosslight.Containers;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Provides a platform-specific peripheral communication service.
    /// </summary>
    public abstract class PeripheralService : Crosslight.Android.MobileServices.AndroidMobileComponentServiceBase,
        IPeripheralService
    {
        /// <summary>
        /// This list is static and shared by every service instance, so adapters registered through
        /// RegisterAdapter apply process-wide.
        /// </summary>
        private static List<string> _adapterNames;
        private List<IPeripheralListener> _listeners;
        private bool _isSubscribed;

        /// <summary>
        /// Gets the element used to hold services and is mostly used for resolving inside this service.
        /// </summary>
        protected IocContainer Container
        {
            get { return IocContainer.Current; }
        }
        private bool IsSubscribed
        {
            get { return _isSubscribed; }
            set { _isSubscribed = value; }
        }

        private static List<string> AdapterNames
        {
            get {
                // Created lazily on first access. Access is unsynchronized, so concurrent first
                // use may create more than one list.
                if ((object)_adapterNames == null) {
                    _adapterNames = new List<string>();
                }
                return _adapterNames;
            }
        }

        /// <summary>
        /// Gets the adapter as registered in Ioc element.
        /// </summary>
        /// <param name="device">The device to check.</param>
        /// <returns></returns>
        protected virtual IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            // A null device, or a name that matches no registered prefix, yields null. Callers
            // treat that as a failed connect or disconnect.
            if (device != null)
            {
                string name = device.Name;

                // The first registered name that prefixes the device name wins. Registration order
                // therefore decides between overlapping prefixes: with "Ab" added before "Abc", a
                // device named "Abcd" resolves the "Ab" adapter. A null device name throws here.
                string adapter = AdapterNames.FirstOrDefault(p => name.StartsWith(p));

                if (!string.IsNullOrEmpty(adapter))
                {
                    return Container.Resolve<IPeripheralAdapter>(adapter);
                }
            }

            return null;
        }

        /// <summary>
        /// Utility method to register an adapter to a specific Ioc element.
        /// </summary>
        /// <typeparam name="TType">Type of the adapter.</typeparam>
        /// <typeparam name="TImpl">Type of the adapter.</typeparam>
        /// <param name="name">Service identifying string.</param>
        public static void RegisterAdapter<TType, TImpl>(string name)
            where TType : class
            where TImpl : class, TType
        {
            // The container registration always happens, even when the name is already known. Only
            // the name list skips duplicates, so each name is checked just once during resolution.
            IocContainer.Current.Register<TType, TImpl>(name);

            List<string> adapters = AdapterNames;

            if (!adapters.Contains(name))
            {
                adapters.Add(name);
            }
        }

        /// <summary>
        /// Adds the given listener.
        /// </summary>
        /// <param name="listener">The listener reference to add.</param>
        /// <returns>true if listener is not null and a listener is added; otherwise, false.</returns>
        public bool AddListener(IPeripheralListener listener)
        {
            // Subscribes to the aggregator only when the first listener arrives. IsSubscribed
            // keeps the handlers from being subscribed twice.
            if (Listeners.Count == 0 && !IsSubscribed)
            {
                IsSubscribed = true;

                EventAggregator.Default.Subscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(OnConnected);
                EventAggregator.Default.Subscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(OnConnecting);
                EventAggregator.Default.Subscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(OnDisconnected);
                EventAggregator.Default.Subscribe<PeripheralMessageReceivedEvent, PeripheralMessageReceivedEventArgs>(OnMessageReceived);
            }

            try
            {
                // Null and duplicate listeners are accepted. The catch only matters if Add itself
                // throws, so in practice this returns true.
                Listeners.Add(listener);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a <see cref="T:IList`IPeripheralListener`"/> containing the listeners.
        /// </summary>
        public System.Collections.Generic.List<IPeripheralListener> Listeners
        {
            get {
                if ((object)_listeners == null) {
                    _listeners = new System.Collections.Generic.List<IPeripheralListener>();
                }
                return _listeners;
            }
        }

        /// <summary>
        /// Attempts to connect to the specified peripheral device asynchronously.
        /// </summary>
        /// <param name="device">The target device to connect.</param>
        /// <returns>true if connection has established; otherwise, false.</returns>
        public virtual async Task<bool> ConnectAsync(PeripheralDevice device)
        {
            // An unresolved adapter returns false without calling any adapter.
            IPeripheralAdapter adapter = ResolveAdapter(device);

            if (adapter == null)
            {
                return false;
            }

            return await adapter.ConnectAsync(device);
        }

        /// <summary>
        /// Attempts to connect to the specified peripheral device asynchronously.
        /// </summary>
        /// <param name="device">The target device to connect.</param>
        /// <param name="autoRetry">If set to true, will automatically retry in case of failure.</param>
        /// <param name="maxRetry">The maximum of times to retry asynchronous operation in case of failure.</param>
        /// <returns>
        ///   true if connection has established; otherwise, false.
        /// </returns>
        public Task<bool> ConnectAsync(PeripheralDevice device,
                                       bool autoRetry,
                                       int maxRetry = 0)
        {
            // With autoRetry, the first attempt runs on the UI thread and the returned task
            // completes with its result. Any retries happen later and never change that result.
            if (autoRetry)
            {
                TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();

                ServiceProvider.GetService<IViewService>().RunOnUIThread(async () =>
                {
                    IPeripheralAdapter adapter = ResolveAdapter(device);

                    if (adapter == null)
                    {
                        completionSource.TrySetResult(false);
                        return;
                    }

                    bool connected;

                    try
                    {
                        connected = await adapter.ConnectAsync(device);
                    }
                    catch (Exception ex)
                    {
                        completionSource.TrySetException(ex);
                        return;
                    }

                    completionSource.TrySetResult(connected);

                    if (!connected)
                    {
                        // Retries are queued as a separate UI-thread callback after the task has
                        // completed, so callers are not told whether a retry succeeded.
                        ServiceProvider.GetService<IViewService>().RunOnUIThread(async () =>
                        {
                            int retryCount = 0;

                            // The loop runs at least once, so retries total maxRetry when maxRetry
                            // > 0 and exactly one when maxRetry <= 0. For example, maxRetry = 3
                            // gives three more attempts, stopping early on success.
                            do
                            {
                                connected = await adapter.ConnectAsync(device);
                            }
                            while (!connected && maxRetry > 0 && ++retryCount < maxRetry);
                        });
                    }
                });

                return completionSource.Task;
            }

            // Without autoRetry, maxRetry is ignored and this runs a single attempt on the
            // caller's context.
            return ConnectAsync(device);
        }

        /// <summary>
        /// Attempts to disconnect the specified peripheral device asynchronously.
        /// </summary>
        /// <param name="device">The target device to disconnect.</param>
        /// <returns>true if disconnection succeed; otherwise, false.</returns>
        public async Task<bool> DisconnectAsync(PeripheralDevice device)
        {
            // Resolves the adapter the same way as connect, so a device disconnects through the
            // adapter that matches its name prefix.
            IPeripheralAdapter adapter = ResolveAdapter(device);

            if (adapter == null)
            {
                return false;
            }

            return await adapter.DisconnectAsync(device);
        }

        /// <summary>
        /// Removes the first occurrence of the specific listener from the <see cref="T:IList`IPeripheralListener`"/>.
        /// </summary>
        /// <param name="listener">The listener reference to remove.</param>
        /// <returns>true if listener is successfully removed; otherwise, false.</returns>
        public bool RemoveListener(IPeripheralListener listener)
        {
            bool result = Listeners.Remove(listener);

            // Unsubscribes once the last listener is gone, which mirrors AddListener. This runs
            // even when the listener being removed was not found.
            if (Listeners.Count == 0 && IsSubscribed)
            {
                IsSubscribed = false;

                EventAggregator.Default.Unsubscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(OnConnected);
                EventAggregator.Default.Unsubscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(OnConnecting);
                EventAggregator.Default.Unsubscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(OnDisconnected);
                EventAggregator.Default.Unsubscribe<PeripheralMessageReceivedEvent, PeripheralMessageReceivedEventArgs>(OnMessageReceived);
            }

            return result;
        }

        /// <summary>
        /// Occurs after a peripheral device is connected.
        /// </summary>
        /// <param name="args">An <see cref="T:PeripheralConnectedEventArgs"/> with the data.</param>
        public void OnConnected(PeripheralConnectedEventArgs args)
        {
            // Listeners are notified in the order they were added. Adding or removing a listener
            // from inside a callback changes the list during enumeration and throws.
            foreach (IPeripheralListener listener in Listeners)
            {
                listener.OnConnected(args.Device);
            }
        }

        /// <summary>
        /// Occurs attempting to connect to a peripheral device.
        /// </summary>
        /// <param name="args">An <see cref="T:PeripheralConnectingEventArgs"/> with the data.</param>
        public void OnConnecting(PeripheralConnectingEventArgs args)
        {
            foreach (IPeripheralListener listener in Listeners)
            {
                listener.OnConnecting(args.Device);
            }
        }

        /// <summary>
        /// Occurs after a peripheral device has disconnected.
        /// </summary>
        /// <param name="args">An <see cref="T:PeripheralDisconnectedEventArgs"/> with the data.</param>
        public void OnDisconnected(PeripheralDisconnectedEventArgs args)
        {
            foreach (IPeripheralListener listener in Listeners)
            {
                listener.OnDisconnected(args.Device);
            }
        }

        /// <summary>
        /// Occurs after a message has been received.
        /// </summary>
        /// <param name="args">The <see cref="T:PeripheralMessageReceivedEventArgs"/> instance containing the event data.</param>
        public void OnMessageReceived(PeripheralMessageReceivedEventArgs args)
        {
            foreach (IPeripheralListener listener in Listeners)
            {
                listener.OnMessageReceived(args.Device, args.Message);
            }
        }
    }
}
