/*
 * No explicit values, so Bonded is 0 and is the default of an unset field.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public enum BondState
    {
        Bonded,
        Bonding,
        None,
    }
}
