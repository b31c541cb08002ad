namespace Intersoft.AppFramework
{
    /// <summary>
    /// Defines well-known values for synchronization service priorities.
    /// </summary>
    public class SynchronizationPriority
    {
        /// <summary>
        /// An AboveNormal priority 
        /// </summary>
        public const int AboveNormal = 25;
        /// <summary>
        /// A BelowNormal priority 
        /// </summary>
        public const int BelowNormal = -25;
        /// <summary>
        /// A High priority 
        /// </summary>
        public const int High = 55;
        /// <summary>
        /// A Highest priority 
        /// </summary>
        public const int Highest = 100;
        /// <summary>
        /// A Low priority 
        /// </summary>
        public const int Low = -55;
        /// <summary>
        /// A Lowest priority 
        /// </summary>
        public const int Lowest = -100;
        /// <summary>
        /// A Normal priority 
        /// </summary>
        public const int Normal = 0;
        /// <summary>
        /// A VeryHigh priority 
        /// </summary>
        public const int VeryHigh = 80;
        /// <summary>
        /// A VeryLow priority 
        /// </summary>
        public const int VeryLow = -80;
    }
}
