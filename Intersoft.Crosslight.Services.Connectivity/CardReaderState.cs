/*
 * States of a card reader, each given an explicit value from 0 through 31 with no gaps or aliases.
 * The integer of each state therefore stays fixed even if members are reordered, so conversions to
 * and from int stay stable. None is 0 and is what an unset field reads as.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public enum CardReaderState
    {
        None = 0,
        Listen = 1,
        Connecting = 2,
        Connected = 3,
        Ready = 4,
        NoEmv = 5,
        Timeout = 6,
        CardError = 7,
        CardRemoved = 8,
        Cancel = 9,
        Error = 10,
        PinCancel = 11,
        CardWithChip = 12,
        InvalidSwipe = 13,
        CommandTimeout = 14,
        TransactionNotPossible = 15,
        SeePhone = 16,
        Idle = 17,
        Disconnected = 18,
        Receiving = 19,
        Sending = 20,
        Sent = 21,
        PresenceDetected = 22,
        MagCardInserted = 23,
        CardSwipeSucceeded = 24,
        CardSwipeFailed = 25,
        ChipCardSucceeded = 26,
        ChipCardFailed = 27,
        MonitoringCard = 28,
        InvalidCard = 29,
        CardModeNotCompatible = 30,
        IProtoFormat = 31,
    }
}
