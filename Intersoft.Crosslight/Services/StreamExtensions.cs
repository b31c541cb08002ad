/*
 * Reads a seekable stream from its start into a byte array, then restores its original position.
 */
using System;
using Intersoft.Crosslight;
using System.IO;

namespace Intersoft.Crosslight.Services
{
	internal static class StreamExtensions
	{
		internal static byte[] GetBytes(this Stream stream)
		{
			long position = 0;
			if (stream.CanSeek)
			{
				position = stream.Position;
				stream.Position = 0;
			}

			try
			{
				var buffer = new byte[1024 * 4];
				var totalRead = 0;
				int count;

				while ((count = stream.Read(buffer, totalRead, buffer.Length - totalRead)) > 0)
				{
					totalRead += count;

					// When full, one extra byte is probed: for 4096 bytes read plus one more, the
					// buffer grows to 8192 and stores that byte at index 4096.
					if (totalRead == buffer.Length)
					{
						var b = stream.ReadByte();
						if (b != -1)
						{
							var data = new byte[buffer.Length * 2];
							Buffer.BlockCopy(buffer, 0, data, 0, buffer.Length);
							Buffer.SetByte(data, totalRead, (byte)b);
							buffer = data;
							totalRead++;
						}
					}
				}

				byte[] result = buffer;
				// Trims to the bytes actually read.
				if (buffer.Length != totalRead)
				{
					result = new byte[totalRead];
					Buffer.BlockCopy(buffer, 0, result, 0, totalRead);
				}
				return result;
			}
			finally {
				if (stream.CanSeek)
					stream.Position = position;
			}
		}

	}
}
