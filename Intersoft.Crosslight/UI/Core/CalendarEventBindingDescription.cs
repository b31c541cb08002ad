namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// Tells which members of the events of a calendar give their date and text.
    /// </summary>
    public class CalendarEventBindingDescription
    {
        public string DateMemberPath { get; set; }

        public string DisplayMemberPath { get; set; }
    }
}
