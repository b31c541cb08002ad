/*
 * Foreign key actions numbered 0 to 4; Default is an alias equal to NoAction.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public enum ForeignKeyAction
    {
        NoAction = 0,

        Restrict,

        SetNull,

        SetDefault,

        Cascade,

        /// <summary>
        /// Same as NoAction.
        /// </summary>
        Default = NoAction
    }
}
