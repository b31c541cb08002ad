/*
 * Carries loading progress as percent completed plus received and total byte counts.
 */
namespace Intersoft.Crosslight
{
  public class ResourceLoaderProgress : IResourceLoaderProgress
  {
    public int PercentCompleted { get; internal set; }
    public long BytesReceived { get; internal set; }
    public long TotalBytes { get; internal set; }
  }
}
