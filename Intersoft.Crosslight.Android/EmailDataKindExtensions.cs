namespace Intersoft.Crosslight.Android
{
    using global::Android.Provider;

    #region Android.Provider namespace extension methods

    /// <summary>
    /// Provides a set of static methods for mapping <see cref="EmailDataKind"/> to <see cref="EmailType"/>.
    /// </summary>
    internal static class EmailDataKindExtensions
    {
        #region Instance Methods

        /// <summary>
        /// Converts <see cref="EmailDataKind"/> to <see cref="EmailType"/>.
        /// </summary>
        /// <param name="emailKind">Value to convert.</param>
        /// <returns>Conversion of <paramref name="emailKind"/> to <see cref="EmailType"/></returns>
        internal static EmailType ToEmailType(this EmailDataKind emailKind)
        {
            // Any kind other than Home or Work is mapped to Custom, so the specific kind is not
            // kept.
            switch (emailKind)
            {
                case EmailDataKind.Home:
                    return EmailType.Home;
                case EmailDataKind.Work:
                    return EmailType.Work;
                default:
                    return EmailType.Custom;
            }
        }

        #endregion
    }

    #endregion
}
