/*
 * Contract for types that expose a single parameterless BatchUpdate operation.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public interface ISupportBatchUpdate
	{
		void BatchUpdate();
	} 
} 
