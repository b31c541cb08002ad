/*
 * Two kinds of navigation property: a List or a single Scalar value.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public enum NavigationPropertyType
    {
        List,

        Scalar
    }
}
