namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The editors a form property can have.
    /// </summary>
    public enum EditorType
    {
        Default,
        String,
        MultiLineString,
        Password,
        Number,
        LabelText,
        Date,
        Time,
        DateTime,
        Image,
        ImagePicker,
        Button,
        ChildNavigation,
        Container,
        Html,
        Hyperlink,
        Map,
        RadioButton,
        CheckBox,
        Switch,
        Selection,
        Slider,
        ListView,
        NumericStepper,
        Picker,
        Radio,
        Custom
    }
}
