/*
 * Declares barcode symbologies. The first ten members get the values 0 to 9 in order, and every
 * later member is an alias equal to one of them.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    /// <summary>
    /// Symbologies a device can be asked to print.
    /// </summary>
    public enum BarcodeType
    {
        Codabar,
        Code128,
        Code39,
        Code93,
        EAN8,
        EAN13,
        ITF,
        UPCA,
        UPCE,
        EAN128,
        /// <summary>
        /// Aliases compare equal to their targets, so CODE39 == Code39 is true, and ToString may
        /// return either name.
        /// </summary>
        CODABAR = Codabar,
        CODE128 = Code128,
        CODE39 = Code39,
        CODE93 = Code93,
        UPC_A = UPCA,
        UPC_E = UPCE,
        Jan13 = EAN13,
        Jan8 = EAN8,
        Itf = ITF,
        UpcA = UPCA,
        UpcE = UPCE,
        EAN13_JAN13 = EAN13,
        EAN8_JAN8 = EAN8
    }
}
