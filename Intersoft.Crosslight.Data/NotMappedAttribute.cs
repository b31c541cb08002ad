/*
 * A parameterless marker attribute that carries no values; its presence alone is the signal.
 */
namespace Intersoft.Crosslight.Data
{
    public class NotMappedAttribute : System.Attribute
    {
        public NotMappedAttribute()
            : base()
        {
        }
    }
}
