/*
 * Holds queried items plus a separately settable ItemCount, in untyped and generic forms; nothing
 * here keeps the count equal to the size of Items.
 */
using System.Collections;
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public interface ISelectResult
    {
        ICollection Items { get; set; }

        int ItemCount { get; set; }
    }

    public interface ISelectResult<T>
    {
        ICollection<T> Items { get; set; }

        int ItemCount { get; set; }
    }
}
