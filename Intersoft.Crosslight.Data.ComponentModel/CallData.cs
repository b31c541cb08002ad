namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// The data of a call in a query expression.
    /// </summary>
    internal abstract class CallData
    {
    }
}
