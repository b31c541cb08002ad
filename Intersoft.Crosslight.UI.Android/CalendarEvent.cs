/*
 * Holds one calendar entry: its date, display text and the source object it came from.
 */
using System;
	
namespace Intersoft.Crosslight.UI.Android
{
	public class CalendarEvent
    {
        public object AdditionalData { get; set; }

        public DateTime Date { get; set; }

        public string Text { get; set; }
    }
}
