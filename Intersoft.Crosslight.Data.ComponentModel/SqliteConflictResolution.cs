/*
 * SQLite conflict resolution modes numbered 0 to 4; Default is an alias of Abort.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public enum SqliteConflictResolution
    {
        Abort = 0,

        Rollback,

        Fail,

        Ignore,

        Replace,

        /// <summary>
        /// Same as Abort.
        /// </summary>
        Default = Abort
    }
}
