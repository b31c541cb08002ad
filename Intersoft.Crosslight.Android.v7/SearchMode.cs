/*
 * Search presentation choices; Function aliases Navigate and SearchBar aliases Inline.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum SearchMode
	{
		Navigate,
		Inline,
		Function = Navigate, SearchBar = Inline
	}
}
