/*
 * Query definition whose GetQueryDescriptor returns the base class's descriptor unchanged, with
 * nothing added by this class.
 */
namespace Intersoft.AppFramework
{
    using Intersoft.Crosslight;

    using Intersoft.Crosslight.Data;
    using Intersoft.Crosslight.Data.ComponentModel;
    using Intersoft.Crosslight.Data.EntityModel;
    
    public class QueryDefinition : QueryDefinitionBase
    {
        public QueryDefinition()
        {
        }

        public override QueryDescriptor GetQueryDescriptor()
        {
            return GetBaseQueryDescriptor();
        }
    }
}
