using System;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Plain data holder without change notification. Count is not nullable and defaults to 0.
    /// </summary>
    public class PagingEntityModel
    {

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the fetched entities count.
        /// </summary>
        /// <value>The fetched entities count.</value>
        public int Count { get; set; }


    }
}
