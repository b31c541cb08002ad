// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text
{
    [System.Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        TextVariationNormal = 0,
        NumberVariationNormal = 0,
        TextVariationUri = 16,
        TextVariationEmailAddress = 32,
        NumberVariationPassword = 16,
        TextVariationPersonName = 96,
        TextVariationPassword = 128,
        TextVariationVisiblePassword = 144,
        TextVariationWebEditText = 160,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192,
        TextFlagCapCharacters = 4096,
        TextFlagCapWords = 8192,
        TextFlagCapSentences = 16384,
        TextFlagAutoCorrect = 32768,
        TextFlagMultiLine = 131072,
        TextFlagNoSuggestions = 524288,
        MaskClass = 15,
        MaskVariation = 4080,
        MaskFlags = 16773120
    }
}
