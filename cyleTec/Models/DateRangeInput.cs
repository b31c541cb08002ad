using System;
using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the order list's date range form.
    /// </summary>
    public class DateRangeInput
    {
        [Display(Caption = "From")]
        [Editor(EditorType.Date)]
        public DateTime FromDate { get; set; }

        [Display(Caption = "To")]
        [Editor(EditorType.Date)]
        public DateTime ToDate { get; set; }
    }
}
