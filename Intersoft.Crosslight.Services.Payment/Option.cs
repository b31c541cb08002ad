/*
 * Off, Optional or Mandatory; Disabled is an alias equal to Off.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public enum Option
    {
        Off,
        Optional,
        Mandatory,
        Disabled = Off
    }
}
