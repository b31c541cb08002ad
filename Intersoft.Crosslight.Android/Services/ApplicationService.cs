/*
 * Passes the given application context straight to the shared base class.
 */
using Intersoft.Crosslight.Services;

namespace Intersoft.Crosslight.Android.Services
{
	public class ApplicationService : ApplicationServiceBase
	{
		public ApplicationService(IApplicationContext context)
			: base(context)
		{
		}
	}
}
