/*
 * Carries one settable SynchronizationID string for an entity; it stays null until assigned.
 */
namespace Intersoft.Crosslight.Data
{
    public class EntitySynchronizationState
    {
        private string synchronizationID;
        public string SynchronizationID
        {
            get { return synchronizationID; }
            set { synchronizationID = value; }
        }
    }
}
