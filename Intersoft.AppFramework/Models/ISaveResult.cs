/*
 * Pairs the list of saved entities with any server error returned by the save.
 */
using System.Collections.Generic;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public interface ISaveResult
    {
        IList<IEntity> Entities { get; set; }
        EntityServerError Errors { get; set; }
    }
}
