/*
 * Wraps a managed object in a Java.Lang.Object so it can go where Android expects a Java object;
 * ToString forwards to the wrapped value.
 */
using Java.Lang;

namespace Intersoft.Crosslight.Android
{
	public class ObjectWrapper : Java.Lang.Object
	{
		public object Object
		{
			get; private set;
		}

		public ObjectWrapper(object obj)
		{
			Object = obj;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Drops the reference on explicit disposal so the wrapper no longer keeps the
				// object alive.
				Object = null;
			}

			base.Dispose(disposing);
		}

		public override string ToString()
		{
			if (Object != null)
				return Object.ToString();

			return base.ToString();
		}
	}
}
