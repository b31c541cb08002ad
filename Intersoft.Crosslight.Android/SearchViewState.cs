/*
 * Saved state of a search view: the current query text and whether filtered items should be
 * displayed, both assignable only inside this assembly.
 */
namespace Intersoft.Crosslight.Android
{
	public class SearchViewState : ViewState
	{
		private bool shouldDisplayingFilterItems;
		private string queryText;
		public bool ShouldDisplayingFilterItems
		{
			get
			{
				return this.shouldDisplayingFilterItems;
			}
			internal set
			{
				this.shouldDisplayingFilterItems = value;
			}
		}
		public string QueryText
		{
			get
			{
				return this.queryText;
			}
			internal set
			{
				this.queryText = value;
			}
		}
	}
}
