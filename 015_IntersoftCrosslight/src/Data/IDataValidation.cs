namespace Intersoft.Crosslight.Data
{
    /// <summary>
    /// An object that validates its own values.
    /// </summary>
    public interface IDataValidation
    {
        /// <summary>Validates the values and records the errors found.</summary>
        void Validate();
    }
}
