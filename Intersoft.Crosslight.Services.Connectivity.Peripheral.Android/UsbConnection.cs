/*
 * Connects to a USB peripheral through Android's UsbManager and sends data to it with bulk
 * transfers. The connect thread's Initialize creates a UsbConnectionData holding the device. Its
 * Run then finds the UsbDevice whose name equals the device's HardwareAddress and asks IUsbService
 * for permission if needed. It then opens the device and stores the connection, interface 0 and
 * that interface's first bulk OUT endpoint in the data before calling the base Run.
 * ResolveConnectedThread hands the connected thread a UsbConnectionData, which its Write reads.
 * Not finding the device, or being refused permission, ends in ConnectionFailed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Hardware.Usb;
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class UsbConnection : PeripheralConnection
	{
		private int timeout;

		public int Timeout
		{
			get
			{
				return timeout;
			}
			set
			{
				timeout = value;
			}
		}

		public UsbConnection(PeripheralDevice device) : base(device)
		{
		}

		protected override void Initialize()
		{
			BufferLength = 1024;
			Timeout = 1000;
		}
		
		protected override PeripheralConnection.PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
		{
			return new UsbConnection.UsbConnectThread(this, device);
		}

		protected override PeripheralConnection.PeripheralConnectedThread ResolveConnectedThread(PeripheralConnection.PeripheralConnectionData data)
		{
			// The as cast yields null if the data is not a UsbConnectionData.
			return new UsbConnection.UsbConnectedThread(this, data as UsbConnection.UsbConnectionData);
		}

		public class UsbConnectThread : PeripheralConnection.PeripheralConnectThread
		{
			protected UsbConnection UsbConnection
			{
				get
				{
					return base.Connection as UsbConnection;
				}
			}

			protected UsbConnection.UsbConnectionData UsbData
			{
				get
				{
					return this.Data as UsbConnection.UsbConnectionData;
				}
			}

			public UsbConnectThread(UsbConnection connection, PeripheralDevice device) : base(connection, device)
			{
			}
			
			public override void Cancel()
			{
			}
			
			protected override void Initialize()
			{
				base.Initialize();
				Data = new UsbConnection.UsbConnectionData
				{
					Device = this.Device
				};
			}
			
			/// <summary>
			/// Run is async void so it can await the permission request; the base Run only starts
			/// after the device handles are stored.
			/// </summary>
			public override async void Run()
			{
				PeripheralDevice device = UsbData.Device;
				UsbConnection usbConnection = UsbConnection;
				if (device != null)
				{
					UsbManager manager = (UsbManager)(global::Android.App.Application.Context.GetSystemService("usb"));
					IDictionary<string, UsbDevice> deviceList = manager.DeviceList;
					if (deviceList != null && deviceList.Any())
					{
						// When no name matches, FirstOrDefault returns a default pair whose Value
						// is null.
						UsbDevice usbDevice = deviceList.FirstOrDefault(pair => pair.Value.DeviceName == device.HardwareAddress).Value;
						if (usbDevice != null)
						{
							if (!manager.HasPermission(usbDevice))
							{
								// A refused permission fails the connection and stops here, before
								// any device is stored.
								bool granted = await Intersoft.Crosslight.ServiceProvider.GetService<IUsbService>().RequestPermission(device);
								if (!granted)
								{
									usbConnection.ConnectionFailed();
									return;
								}
							}
							UsbData.UsbDevice = usbDevice;
						}
					}
					// UsbDevice is only set above, so an empty device list or an unmatched name
					// reaches the failure branch.
					if (UsbData.UsbDevice != null)
					{
						UsbDevice result = UsbData.UsbDevice;
						UsbDeviceConnection connection = manager.OpenDevice(result);
						// Only interface 0 is used, and the first endpoint that is both bulk and
						// outbound is chosen; any later ones are ignored.
						UsbInterface intf = result.GetInterface(0);
						UsbEndpoint outputEndPoint = null;
						int endpointCount = intf.EndpointCount;
						for (int i = 0; i < endpointCount; i++)
						{
							UsbEndpoint endpoint = intf.GetEndpoint(i);
							if (endpoint.Type == global::Android.Hardware.Usb.UsbAddressing.XferBulk && endpoint.Direction == global::Android.Hardware.Usb.UsbAddressing.Out)
							{
								outputEndPoint = endpoint;
								break;
							}
						}
						UsbData.Connection = connection;
						UsbData.Interface = intf;
						UsbData.OutputEndPoint = outputEndPoint;
						base.Run();
					}
					else
					{
						usbConnection.ConnectionFailed();
					}
				}
				else
				{
					usbConnection.ConnectionFailed();
				}
			}
		}

		public class UsbConnectedThread : PeripheralConnection.PeripheralConnectedThread
		{
			protected UsbConnection UsbConnection
			{
				get
				{
					return base.Connection as UsbConnection;
				}
			}

			protected UsbConnection.UsbConnectionData UsbData
			{
				get
				{
					return this.Data as UsbConnection.UsbConnectionData;
				}
			}

			public UsbConnectedThread(UsbConnection connection, UsbConnection.UsbConnectionData data) : base(connection, data)
			{
			}
			
			public override void Cancel()
			{
			}
			
			protected override void Initialize()
			{
			}			
			
			public override void Run()
			{
			}
			
			/// <summary>
			/// Each write claims the interface with force, which detaches any kernel driver. It
			/// then sends the whole buffer in one bulk transfer with a 1000 ms timeout and releases
			/// the interface again. A negative count from BulkTransfer means failure; that, or any
			/// other exception, reports ConnectionLost before the exception is rethrown to the
			/// caller. With a null Connection nothing is sent and no error is raised.
			/// </summary>
			public override void Write(byte[] buffer)
			{
				try
				{
					global::Android.Hardware.Usb.UsbInterface intf = this.UsbData.Interface;
					if (UsbData.Connection != null)
					{
						UsbData.Connection.ClaimInterface(intf, true);
						int transferred = UsbData.Connection.BulkTransfer(UsbData.OutputEndPoint, buffer, buffer.Length, 1000);
						UsbData.Connection.ReleaseInterface(intf);
						if (transferred < 0)
						{
							throw new System.IO.IOException("USB bulk transfer failed.");
						}
					}
				}
				catch (Exception ex)
				{
					Connection.ConnectionLost();
					throw ex;
				}
			}
		}

		/// <summary>
		/// Device is set when this data is created, and the USB fields are filled by the connect
		/// thread's Run before the connected thread uses them.
		/// </summary>
		public class UsbConnectionData : PeripheralConnection.PeripheralConnectionData
		{
			private PeripheralDevice device;

			private UsbDevice usbDevice;

			private UsbDeviceConnection connection;

			private UsbEndpoint outputEndPoint;

			private UsbInterface usbInterface;

			public PeripheralDevice Device
			{
				get
				{
					return this.device;
				}
				set
				{
					this.device = value;
				}
			}

			public UsbDevice UsbDevice
			{
				get
				{
					return this.usbDevice;
				}
				set
				{
					this.usbDevice = value;
				}
			}

			public UsbDeviceConnection Connection
			{
				get
				{
					return this.connection;
				}
				set
				{
					this.connection = value;
				}
			}

			public UsbEndpoint OutputEndPoint
			{
				get
				{
					return this.outputEndPoint;
				}
				set
				{
					this.outputEndPoint = value;
				}
			}

			public UsbInterface Interface
			{
				get
				{
					return this.usbInterface;
				}
				set
				{
					this.usbInterface = value;
				}
			}
		}
	}
}
