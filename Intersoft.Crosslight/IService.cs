namespace Intersoft.Crosslight
{
	/// <summary>
	/// Marks a type as a service that <see cref="ServiceProvider"/> can register and resolve.
	/// </summary>
	public interface IService
	{
	}
}
