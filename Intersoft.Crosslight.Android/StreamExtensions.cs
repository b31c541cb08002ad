/*
 * Reads a stream from its current position to its end into a byte array, leaving the input stream
 * open.
 */
namespace Intersoft.Crosslight.Android
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;

	public static class StreamExtensions
	{
		public static byte[] ToByte( this Stream input ) {
			using( var mStream = new MemoryStream() ) {
				input.CopyTo( mStream );
				return mStream.ToArray();
			}
		}
	}
}
