/*
 * Selects a normal or an immediate start, mirroring Start and StartImmediately.
 */
namespace Intersoft.AppFramework
{
    public enum SynchronizationStartMode
    {
        Start,
        StartImmediately
    }
}
