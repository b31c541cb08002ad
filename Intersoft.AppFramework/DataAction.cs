/*
 * Names the data operations a caller can request: create, read, update, delete, or save pending
 * changes.
 */
namespace Intersoft.AppFramework
{
    public enum DataAction
    {
        Create,
        Read,
        Update,
        Delete,
        SaveChanges
    }
}
