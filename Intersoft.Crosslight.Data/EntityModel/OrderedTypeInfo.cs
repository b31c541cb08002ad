/*
 * Pairs a type with a flag saying whether it is ordered.
 */
using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    internal class OrderedTypeInfo
    {
        internal Type Type { get; set; }

        internal bool Ordered { get; set; }
    }
}
