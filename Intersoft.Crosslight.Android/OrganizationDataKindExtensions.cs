namespace Intersoft.Crosslight.Android
{
    using global::Android.Provider;

    #region Android.Provider namespace extension methods

    /// <summary>
    /// Provides a set of static methods for mapping <see cref="OrganizationDataKind"/> to <see cref="OrganizationType"/>.
    /// </summary>
    internal static class OrganizationDataKindExtensions
    {
        #region Instance Methods

        /// <summary>
        /// Converts <see cref="OrganizationDataKind"/> to <see cref="OrganizationType"/>.
        /// </summary>
        /// <param name="organizationKind">Value to convert.</param>
        /// <returns>Conversion of <paramref name="organizationKind"/> to <see cref="OrganizationType"/></returns>
        internal static OrganizationType ToOrganizationType(this OrganizationDataKind organizationKind)
        {
            // Only Work is kept; every other kind becomes Other.
            return organizationKind == OrganizationDataKind.Work ? OrganizationType.Work : OrganizationType.Other;
        }

        #endregion
    }

    #endregion
}
