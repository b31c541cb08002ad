/*
 * Values for a profile's optional gender, either male or female.
 */
namespace Intersoft.Crosslight.Services.Social
{
    public enum Gender
    {
        Male,
        Female
    }
}
