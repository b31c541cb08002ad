/*
 * Gives the direction of synchronization: from the server, from the client, or both ways.
 */
namespace Intersoft.AppFramework
{
    public enum SynchronizationMode
    {
        FromServer,
        FromClient,
        TwoWay
    }
}
