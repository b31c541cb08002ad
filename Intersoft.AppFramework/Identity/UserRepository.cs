using Intersoft.Crosslight.Data;

namespace Intersoft.AppFramework.Identity
{		
	/// <summary>
	/// User Repository Implementation
	/// </summary>	
	public class UserRepository : UserRepositoryBase<User>
	{
	}
}
