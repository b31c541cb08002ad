/*
 * What content a rounded button shows: title, subtitle, image or none.
 */
namespace Intersoft.Crosslight.Android
{
    public enum RoundedButtonContentStyle
    {
        Title,
        Subtitle,
        Image,
        None
    }
}
