using System;

namespace Com.Albenix.Sdk
{
	// Arguments of RemoteKeyInterfaceListener.onReceiveStatus, as raised by its implementor.
	public class RemoteKeyInterfaceEventArgs : EventArgs
	{
		public RemoteKeyInterfaceEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
