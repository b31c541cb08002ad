namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// The part of the navigation list property that is made from a name alone.
    /// </summary>
    public partial class NavigationListEntityProperty<TInstance, TValue>
    {
        /// <summary>
        /// Initializes a nullable list property of the given name with no relation name, read from the children.
        /// </summary>
        public NavigationListEntityProperty(string propertyName)
            : this(propertyName, true, null, QueryDirection.Children)
        {
        }
    }
}
