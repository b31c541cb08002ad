/*
 * Names an image's load source: URI, resource id, resource string or content.
 */
namespace Intersoft.Crosslight.Android.v7.Services
{
	public enum ImageLoadType
	{
		FromUri,
		FromResourceId,
		FromResourceString,
		FromContent
	}
}
