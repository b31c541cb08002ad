/*
 * Kinds of location callback events; Location and LocationChanged alias OnLocationChanged, and
 * each other short name aliases its On-prefixed member.
 */
namespace Intersoft.Crosslight.Android
{
    public enum LocationRequest
    {
        OnLocationChanged,
        OnProviderDisabled,
        OnProviderEnabled,
        OnStatusChanged,
        Location = OnLocationChanged, LocationChanged = OnLocationChanged, ProviderDisabled = OnProviderDisabled, ProviderEnabled = OnProviderEnabled, StatusChanged = OnStatusChanged
    }
}
