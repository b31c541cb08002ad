/*
 * Converts a value to a target type and back, with an optional parameter passed both ways.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface IDataConverter
    {
        object Convert(object value, System.Type targetType, object parameter);

        object ConvertBack(object value, System.Type targetType, object parameter);
    }
}
