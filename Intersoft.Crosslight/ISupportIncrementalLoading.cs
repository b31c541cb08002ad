namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view model whose list loads more items as the user reaches its end.
	/// </summary>
	public interface ISupportIncrementalLoading
	{
		bool EnableIncrementalLoading { get; }

		bool IsDataLoading { get; }

		bool HasMoreItems { get; }

		void LoadDataIncremental();
	}
}
