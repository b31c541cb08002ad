using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the PIN pad of the PIN screens (keys Button0-Button9, ButtonDelete, ButtonOk and the
    /// prompt TextLabel) to a PinPadViewModelBase.
    /// </summary>
    public class PinPadBindingProvider : BindingProvider
    {
        public PinPadBindingProvider()
        {
            for (int digit = 0; digit <= 9; digit++)
            {
                string button = "Button" + digit;
                AddBinding(button, BindableProperties.CommandProperty, "DigitCommand");
                AddBinding(button, BindableProperties.CommandParameterProperty, digit.ToString(), true);
            }

            AddBinding("ButtonDelete", BindableProperties.CommandProperty, "DeleteCommand");
            AddBinding("ButtonOk", BindableProperties.CommandProperty, "OkCommand");
            AddBinding("TextLabel", BindableProperties.TextProperty, "Prompt");
        }
    }
}
