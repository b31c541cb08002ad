/*
 * Holds selected items and an item count, in an untyped form and a form typed to a reference type.
 */
using System.Collections;
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public class SelectResult : ISelectResult
    {
        public int ItemCount { get; set; }

        public ICollection Items { get; set; }
    }

    public class SelectResult<T> : ISelectResult<T> where T : class
    {
        public int ItemCount { get; set; }

        public ICollection<T> Items { get; set; }
    }
}
