/*
 * Exposes the ExpressionBuilderOptions that an implementer carries into expression building.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface IDescription
    {
        ExpressionBuilderOptions ExpressionBuilderOptions { get; }
    }
}
