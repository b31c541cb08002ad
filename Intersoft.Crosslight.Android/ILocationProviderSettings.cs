/*
 * Settings for a location provider: its type, request intervals and request priority.
 */
using System;

namespace Intersoft.Crosslight.Android
{
    public interface ILocationProviderSettings
    {
        Type Type { get; }
        int RequestInterval { get; set; }
        int FastestRequestInterval { get; set; }
        int RequestPriority { set; get; }
    }
}
