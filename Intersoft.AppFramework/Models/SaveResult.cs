/*
 * Carries the outcome of a save: saved entities, server errors and key mappings, each null until
 * assigned.
 */
using System.Collections.Generic;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public class SaveResult : ISaveResult
    {
        public IList<IEntity> Entities { get; set; }
        public EntityServerError Errors { get; set; }
        public IList<KeyMapping> KeyMappings { get; set; }
    }
}
