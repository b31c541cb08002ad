namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The keyboard a string editor asks for.
    /// </summary>
    public enum InputType
    {
        Default,
        DecimalPad,
        Email,
        Twitter,
        NumberPad,
        NumbersAndPunctuation,
        Telephone,
        NamePhone,
        Url
    }
}
