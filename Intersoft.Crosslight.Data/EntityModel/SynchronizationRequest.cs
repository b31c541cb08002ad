/*
 * Extends the save request with synchronization settings and a save configuration, where each type
 * entry gives a name and the column names to update.
 */
using System.Collections.Generic;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
	public class SaveConfig
    {
        public List<TypeConfig> TypeConfigs { get; set; }
    }


    public class TypeConfig
    {
        public string Name { get; set; }

        public List<string> UpdateColumns { get; set; }
    }


    public class SynchronizationRequest : SaveRequest
    {
        public SynchronizationRequest()
        {
            // Created here so that a newly built request never starts with a null
            // SynchronizationInfo.
            this.SynchronizationInfo = new SynchronizationInfo();
        }

        public SynchronizationInfo SynchronizationInfo { get; set; }

        public SaveConfig SaveConfig { get; set; }
    }
}
