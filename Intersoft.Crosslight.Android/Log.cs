/*
 * Write takes a category and text and does nothing with either.
 */
namespace Intersoft.Crosslight.Android
{
    internal class Log
    {
        internal static void Write(string category, string text)
        {
        }
    }
}
