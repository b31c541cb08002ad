using System;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A kind of peripheral the register can add: its name, its kind key and the screen that finds
    /// such devices.
    /// </summary>
    public class HardwareKindItem
    {
        public HardwareKindItem(string name, string kind, Type findViewModelType)
        {
            this.Name = name;
            this.Kind = kind;
            this.FindViewModelType = findViewModelType;
        }

        public string Name { get; private set; }

        public string Kind { get; private set; }

        public Type FindViewModelType { get; private set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
