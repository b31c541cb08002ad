namespace Intersoft.Crosslight.Android
{
    using global::Android.Provider;

    #region Android.Provider namespace extension methods

    /// <summary>
    /// Provides a set of static methods for mapping <see cref="AddressDataKind"/> to <see cref="AddressType"/>.
    /// </summary>
    internal static class AddressDataKindExtensions
    {
        #region Instance Methods

        /// <summary>
        /// Converts <see cref="AddressDataKind"/> to <see cref="AddressType"/>.
        /// </summary>
        /// <param name="addressKind">Value to convert.</param>
        /// <returns>Conversion of <paramref name="addressKind"/> to <see cref="AddressType"/></returns>
        internal static AddressType ToAddressType(this AddressDataKind addressKind)
        {
            // Any kind other than Home or Work, including a custom label, is mapped to Custom.
            switch (addressKind)
            {
                case AddressDataKind.Home:
                    return AddressType.Home;
                case AddressDataKind.Work:
                    return AddressType.Work;
                default:
                    return AddressType.Custom;
            }
        }

        #endregion
    }

    #endregion
}
