namespace Intersoft.Crosslight.Data
{
    /// <summary>
    /// An object that keeps validation errors.
    /// </summary>
    public interface IDataValidationErrorManager
    {
        void ClearErrors();
    }
}
