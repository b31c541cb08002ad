using System;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.Infrastructure;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Android;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.NanoHttpd.Android;
using Intersoft.Crosslight.Services.Payment;
using Intersoft.Crosslight.Services.Payment.Android;
using Xunit;

namespace cymeTia.Tests
{
    // Peripherals, card payment and the socket service on the stand-in device, whose Bluetooth is paired
    // with the stand-in devices only; the payment SDKs' Java side is the card readers' stand-in (stubs/CardReaderSdks).
    public class PeripheralPaymentTests
    {
        [Fact]
        public void BluetoothSearchReportsThePairedDevicesWithoutAnError()
        {
            Task<System.Collections.Generic.IEnumerable<PeripheralDevice>> search = null;
            Device.Run(() =>
            {
                search = ServiceProvider.GetService<IBluetoothService>().GetAvailableDevices("", 300);
            });

            Assert.True(search.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(new[] { "Star Micronics", "Socket CHS [21A002]", "STAR mPOP-21003" }, search.Result.Select(o => o.Name));
        }

        [Fact]
        public void CardPaymentReachesTheSdkAndComesBackWithItsAnswer()
        {
            var payment = new DaltaTiaPaymentService();
            Task<DaltaTiaVerifyStaffPinResponse> pin = null;
            // the staff PIN check that starts a card payment: the SDK answers through the listener that no developer
            // has logged in to its provider here
            Device.Run(() => pin = payment.VerifyStaffPin(new TransactionData()));

            Assert.True(pin.Wait(TimeSpan.FromSeconds(10)));
            Assert.Null(pin.Result.Exception);
            Assert.Equal(VerifyPinStatus.Error, pin.Result.Status);
        }

        [Fact]
        public void CardPaymentIsRefusedWhileTheSdkIsNotInitialized()
        {
            ServiceProvider.AddService<IDaltaTiaPaymentService, DaltaTiaPaymentService>();
            var result = new DaltaTiaCardReaderService().StartTransaction(new PeripheralDevice("ST100", "00:11:22:33:44:55", ""), TransactionType.Payment, new TransactionData { Amount = 10 }).Result;

            Assert.False(result.Success);
            Assert.Equal(TransactionStatus.InitializationFailed, result.Status);
        }

        [Fact]
        public void SocketServiceTheStartRegistersServesAClientOnLoopback()
        {
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            int free = ((System.Net.IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();

            SocketRequest received = null;
            NanoHttpdSocketService socket = null;
            Device.Run(() => socket = ServiceProvider.GetService<ISocketService>() as NanoHttpdSocketService);
            Assert.IsType<CyleTecEntityTypeResolver>(socket.TypeResolver);
            Assert.True(socket.StartAsync(free, request => { received = request; return "served"; }).Result.Success);
            try
            {
                // a point-of-order device on this machine sends the server an entity
                var client = new NanoHttpdSocketConnection(new PeripheralDevice("POO", "127.0.0.1", null, free));
                var answer = client.ExecuteAsync(new SocketRequest { Tag = "ORDER", Data = new cyleTec.DomainModels.Customer { Name = "Rina" } }).Result;

                Assert.Equal("OK", answer.Status);
                Assert.Equal("served", answer.Data);
                var data = (System.Collections.Generic.IDictionary<string, object>)received.Data;
                Assert.Equal("Rina", data["Name"]);
                // the type resolver named the entity's type in the payload
                Assert.Contains("Customer", (string)data["$type"]);
            }
            finally
            {
                socket.StopAsync(free).Wait();
            }
        }

        // 013's socket service with its own TCP adapter, sending to a device it has not connected
        [Fact]
        public void SocketServiceSendToADeviceNotConnectedCompletesWithoutAnAnswer()
        {
            Device.EnsureStarted();
            var send = new TcpSocketService().SendAsync(new PeripheralDevice("POS", "127.0.0.1", null, 8080), "ping");

            Assert.True(send.Wait(TimeSpan.FromSeconds(10)));
            Assert.Null(send.Result);
        }

        // a connect asked for again while the first is still connecting: the first caller learns the outcome too
        [Fact]
        public void AConnectAskedForAgainWhileTheFirstIsPendingCompletesBoth()
        {
            Task<bool> first = null, second = null;
            Device.Run(() =>
            {
                var connection = new SlowConnection(new PeripheralDevice("Slow", "00:11:22:33:44:66", ""));
                first = connection.ConnectAsync();
                second = connection.ConnectAsync();
            });

            Assert.True(second.Wait(TimeSpan.FromSeconds(10)) && second.Result);
            Assert.True(first.Wait(TimeSpan.FromSeconds(1)) && first.Result);
        }

        // a link that takes a moment to come up; a cancelled attempt stays silent
        class SlowConnection : Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.PeripheralConnection
        {
            public SlowConnection(PeripheralDevice device) : base(device) { }
            protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device) => new Link(this, device);
            protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data) => new Idle(this, data);

            class Link : PeripheralConnectThread
            {
                bool cancelled;
                public Link(SlowConnection connection, PeripheralDevice device) : base(connection, device) { }
                public override void Cancel() => cancelled = true;
                public override void Run() { Java.Lang.Thread.Sleep(200); if (!cancelled) base.Run(); }
            }

            class Idle : PeripheralConnectedThread
            {
                public Idle(SlowConnection connection, PeripheralConnectionData data) : base(connection, data) { }
            }
        }

        class TcpSocketService : Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.SocketService
        {
            protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device) => new Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.SocketAdapter();
        }
    }
}
