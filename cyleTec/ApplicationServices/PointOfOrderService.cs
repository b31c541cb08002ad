using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.Data;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Newtonsoft.Json;

namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// What a register, its point-of-order devices and its kitchen displays exchange through the
    /// socket service (a SocketRequest whose tag names what its data is). A device is a
    /// point-of-order device when its hardware settings hold a "point_of_order" device: the
    /// register it orders to (its address and port). A register (no such device) listens on its
    /// socket port (the environment variable CYMETIA_SOCKET_PORT, else 8080) and keeps each order
    /// a point-of-order device sends ("ORDER": the order with its lines, charges and payments) as
    /// its own: it shows in its Orders and goes up with its next synchronization. A point-of-order
    /// device sends its orders not yet sent (its pending ones), marks them sent and keeps the time
    /// of the last send (the channel "Poo Orders"). Fired lines go
    /// ("FIRE") to every kitchen display of the device.
    /// </summary>
    public static class PointOfOrderService
    {
        public const string PortVariable = "CYMETIA_SOCKET_PORT";
        public const int DefaultPort = 8080;
        public const string PointOfOrderKind = "point_of_order";
        public const string KitchenDisplayKind = "kitchen_display";
        public const string OrderTag = "ORDER";
        public const string FireTag = "FIRE";
        public const string SentChannel = "Poo Orders";

        private static readonly Type[] OrderTypes = { typeof(Order), typeof(OrderDetail), typeof(OrderProperty), typeof(Payment) };

        /// <summary>
        /// The register this device orders to; null on a register.
        /// </summary>
        public static async Task<HardwareDevice> GetRegisterAsync()
        {
            return (await HardwareSettings.LoadAsync()).Devices.FirstOrDefault(o => o.Kind == PointOfOrderKind);
        }

        /// <summary>
        /// A register starts its socket service, which takes the orders of its point-of-order devices.
        /// </summary>
        public static async Task<bool> StartAsync()
        {
            if (await GetRegisterAsync() != null)
                return false;

            int port;
            if (!int.TryParse(Environment.GetEnvironmentVariable(PortVariable), out port))
                port = DefaultPort;

            var result = await ServiceProvider.GetService<ISocketService>().StartAsync(port, Receive);
            return result.Success;
        }

        /// <summary>
        /// An order sent by a point-of-order device, stored as the register's; true once stored.
        /// </summary>
        private static object Receive(SocketRequest request)
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();
            if (!OrderTag.Equals(request.Tag) || syncService == null || syncService.LocalDataRepository == null)
                return false;

            var settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
                SerializationBinder = new Intersoft.Crosslight.RestClient.TypeResolverBinder(new CyleTecEntityTypeResolver())
            };
            var items = JsonConvert.DeserializeObject<List<object>>(SimpleJson.SerializeObject(request.Data), settings);
            if (items == null || !items.OfType<Order>().Any())
                return false;

            LocalStore.InsertAsync(items.ToArray()).Wait();
            return true;
        }

        /// <summary>
        /// A point-of-order device's orders not yet sent to its register (those the Orders list
        /// shows), with their lines, charges and payments; none on a register.
        /// </summary>
        public static async Task<List<object>> GetUnsentAsync()
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();
            if (syncService == null || syncService.LocalDataRepository == null || await GetRegisterAsync() == null)
                return new List<object>();

            var pending = (await syncService.LocalDataRepository.GetPendingChangesAsync(OrderTypes)).Cast<object>().ToList();
            var orders = pending.OfType<Order>().Where(o => o.Status != Order.OpenStatus && o.Status != Order.SavedStatus).ToList();
            var ids = new HashSet<Guid>(orders.Select(o => o.Id));

            return orders.Cast<object>().Concat(pending.Where(o => ids.Contains(OrderIdOf(o)))).ToList();
        }

        /// <summary>
        /// Sends a point-of-order device's unsent orders to its register, each marked sent once
        /// the register has stored it; returns how many were sent.
        /// </summary>
        public static async Task<int> SendPendingAsync()
        {
            var register = await GetRegisterAsync();
            var unsent = await GetUnsentAsync();
            int sent = 0;

            foreach (var order in unsent.OfType<Order>())
            {
                var items = unsent.Where(o => o == order || OrderIdOf(o) == order.Id).ToList();
                try
                {
                    if (!Equals(await SendAsync(register, items, OrderTag), true))
                        continue;
                }
                catch (Exception ex)
                {
                    // the register does not answer: the orders stay pending
                    Log(ex);
                    break;
                }

                await ServiceProvider.GetService<ISynchronizationService>().LocalDataRepository.FinalizeSynchronizationAsync(items, items);
                sent++;
            }

            if (sent > 0)
                await MarkSentAsync();

            return sent;
        }

        /// <summary>
        /// Keeps the time of the last send as the synchronization channel "Poo Orders" of the signed-in
        /// user (Diagnostic > Point of Order Synchronization shows it).
        /// </summary>
        private static async Task MarkSentAsync()
        {
            var info = await ServiceProvider.GetService<ISynchronizationService>().GetSynchronizationInfoAsync();
            var userService = ServiceProvider.GetService<IUserService>();
            var user = userService != null ? userService.GetCurrentUser() : null;

            if (info != null && user != null)
                info.GetUserSyncInfo(user.Id).GetChannelSyncInfo(SentChannel).LastClientSyncedDate = DateTime.UtcNow;
        }

        /// <summary>
        /// Sends fired lines (a product line with its modifier lines) to the device's kitchen displays.
        /// </summary>
        public static async Task FireAsync(IList<OrderDetail> lines)
        {
            foreach (var display in (await HardwareSettings.LoadAsync()).Devices.Where(o => o.Kind == KitchenDisplayKind))
            {
                try
                {
                    await SendAsync(display, lines, FireTag);
                }
                catch (Exception ex)
                {
                    Log(ex);
                }
            }
        }

        private static async Task<object> SendAsync(HardwareDevice device, object data, string tag)
        {
            var socket = ServiceProvider.GetService<ISocketService>();
            var peripheral = device.ToPeripheralDevice();

            if (!peripheral.IsConnected && !await socket.ConnectAsync(peripheral))
                return null;

            return await socket.SendAsync(peripheral, data, tag);
        }

        private static Guid OrderIdOf(object item)
        {
            return item is OrderDetail ? ((OrderDetail)item).OrderId
                : item is OrderProperty ? ((OrderProperty)item).OrderId
                : item is Payment ? ((Payment)item).OrderId : Guid.Empty;
        }

        private static void Log(Exception ex)
        {
            var logService = ServiceProvider.GetService<ILogService>();
            if (logService != null)
                logService.GetLogger(typeof(PointOfOrderService)).Error(ex.ToString());
        }
    }
}
