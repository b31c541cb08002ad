/*
 * Serializes any object with BinaryFormatter into a byte array. Null gives null, and the object's
 * type must be serializable or Serialize throws.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Intersoft.Crosslight.Android
{
	public static class ObjectExtensions
	{
		public static byte[] ToByteArray(this object obj)
		{
			if (obj == null)
				return null;

			BinaryFormatter binaryFormatter = new BinaryFormatter();
			MemoryStream memoryStream = new MemoryStream();
			binaryFormatter.Serialize(memoryStream, obj);
			return memoryStream.ToArray();
		}
	}
}
