namespace Intersoft.Crosslight.Android
{
    using global::Android.Provider;

    #region Android.Provider namespace extension methods

    /// <summary>
    /// Provides a set of static methods for mapping <see cref="IMProtocolDataKind"/> to <see cref="InstantMessagingService"/>.
    /// </summary>
    internal static class IMProtocolDataKindExtensions
    {
        #region Instance Methods

        /// <summary>
        /// Converts <see cref="IMProtocolDataKind"/> to <see cref="InstantMessagingService"/>.
        /// </summary>
        /// <param name="protocolKind">Value to convert.</param>
        /// <returns>Conversion of <paramref name="protocolKind"/> to <see cref="InstantMessagingService"/></returns>
        internal static InstantMessagingService ToInstantMessagingService(this IMProtocolDataKind protocolKind)
        {
            // Maps each provider protocol to the matching service value; Msn becomes Windows_LIVE
            // and Jabber becomes GoogleTalk. Any other protocol, including a custom one, becomes
            // Custom.
            switch (protocolKind)
            {
                case IMProtocolDataKind.Aim:
                    return InstantMessagingService.AIM;
                case IMProtocolDataKind.Msn:
                    return InstantMessagingService.Windows_LIVE;
                case IMProtocolDataKind.Yahoo:
                    return InstantMessagingService.YAHOO;
                case IMProtocolDataKind.Jabber:
                    return InstantMessagingService.GoogleTalk;
                case IMProtocolDataKind.Icq:
                    return InstantMessagingService.ICQ;
                default:
                    return InstantMessagingService.Custom;
            }
        }

        #endregion
    }

    #endregion
}
