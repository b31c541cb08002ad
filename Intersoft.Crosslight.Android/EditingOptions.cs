/*
 * Defines bit flags for editing features; several names alias one bit, so AllowReorder, Reorder
 * and Move all mean 8.
 */
using System;
namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Flags may be combined; 2 is not assigned.
    /// </summary>
    [Flags]
    public enum EditingOptions
    {
        Default = 1,
        AllowEditing = 4,
        AllowReorder = 8,
        AllowMultipleSelection = 16,
        None = 0, Delete = 2, MultipleSelection = AllowMultipleSelection,
        /// <summary>
        /// Single is Default | Delete, which is 1 | 2 = 3.
        /// </summary>
        Gallery = 32, Add = 64, Single = Default | Delete, Regular = Default, Reorder = AllowReorder, Move = AllowReorder, Remove = Delete, Disabled = None
    }
}
