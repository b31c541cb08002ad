namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view model whose data can be refreshed by the user.
	/// </summary>
	public interface ISupportRefresh
	{
		bool EnableRefresh { get; }

		bool IsDataLoading { get; }

		void RefreshData();
	}
}
