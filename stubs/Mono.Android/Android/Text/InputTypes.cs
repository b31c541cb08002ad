// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text
{
    public enum InputTypes
    {
        ClassNumber,
        ClassPhone,
        ClassText,
        NumberFlagDecimal,
        NumberVariationNormal,
        NumberVariationPassword,
        TextFlagAutoCorrect,
        TextFlagMultiLine,
        TextFlagNoSuggestions,
        TextVariationEmailAddress,
        TextVariationNormal,
        TextVariationPassword,
        TextVariationWebEditText
    }
}
