/*
 * Keeps one process-wide list of Java sockets, reached through GetInstance, so that they can be
 * closed together. Add, Remove and Clear each lock on the list's SyncRoot. Add accepts duplicates,
 * and Remove drops only the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Net;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class SocketManager
	{
		private List<Java.Net.Socket> sockets;
		public List<Java.Net.Socket> Sockets
		{
			get
			{
				if (sockets == null)
				{
					sockets = new List<Java.Net.Socket>();
				}
				return sockets;
			}
		}

		public void Add(Java.Net.Socket socket)
		{
			lock (((System.Collections.ICollection)Sockets).SyncRoot)
			{
				Sockets.Add(socket);
			}
		}

		public void Remove(Java.Net.Socket socket)
		{
			lock (((System.Collections.ICollection)Sockets).SyncRoot)
			{
				if (Sockets.Contains(socket))
				{
					Sockets.Remove(socket);
				}
			}
		}

		public void Clear()
		{
			lock (((System.Collections.ICollection)Sockets).SyncRoot)
			{
				// Closes every socket from a copy of the list, then empties the list. If a Close
				// throws, the exception propagates and the list is not emptied.
				while (Sockets.Any())
				{
					foreach (Java.Net.Socket socket in Sockets.ToList())
					{
						socket.Close();
					}
					Sockets.Clear();
				}
			}
		}

		private static SocketManager instance;
		private static SocketManager Instance { get { return instance; } set { instance = value; } }

		public static SocketManager GetInstance()
		{
			if (Instance == null)
			{
				Instance = new SocketManager();
			}
			return Instance;
		}
	}
}
