using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Supports range with date values.
    /// </summary>
    public class DateTimeAxis : RangeAxis<DateTime?, TimeSpan>
    {
        /// <summary>
        /// None of these format properties raise change notifications.
        /// </summary>
        private string yearFormat;
        private string monthFormat;
        private string dateFormat;
        private string dateTimeFormat;
        private string dateTimeMiliSecondFormat;
        /// <summary>
        /// Date is created only by the ChartArea constructor. After the parameterless constructor
        /// it stays null until assigned.
        /// </summary>
        private Dictionary<int, DateTime> date;
     
        /// <summary>
        /// Gets or sets a value for the year format.
        /// </summary>
        public String YearFormat
        {
            get { return yearFormat; }
            set { yearFormat = value; }
        }
        /// <summary>
        /// Gets or sets a value for the month format.
        /// </summary>
        public String MonthFormat
        {
            get { return monthFormat; }
            set { monthFormat = value; }
        }
        /// <summary>
        /// Gets or sets a value for the date format.
        /// </summary>
        public String DateFormat
        {
            get { return dateFormat; }
            set { dateFormat = value; }
        }
        /// <summary>
        /// Gets or sets a value for the DateTime format.
        /// </summary>
        public String DateTimeFormat
        {
            get { return dateTimeFormat; }
            set { dateTimeFormat = value; }
        }

        /// <summary>
        /// Gets or sets a value for the DateTime format in miliSecond.
        /// </summary>
        public String DateTimeMiliSecondFormat
        {
            get { return dateTimeMiliSecondFormat; }
            set { dateTimeMiliSecondFormat = value; }
        }

        /// <summary>
        /// Gets or sets a value for the Date.
        /// </summary>
        public Dictionary<int, DateTime> Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// Supports default constructor.
        /// </summary>
        public DateTimeAxis()
        {
            // These are custom DateTime format patterns. "HH" is the 24-hour clock, so a morning
            // time and an afternoon time with the same hour and minute
            // format differently. "fff" adds milliseconds to three digits. Hyphens separate every part,
            // time included.
            DateFormat = "dd-MM-yyyy";
            DateTimeFormat = "dd-MM-yyyy HH-mm-ss";
            DateTimeMiliSecondFormat = "dd-MM-yyyy HH-mm-ss-fff";
            MonthFormat = "MMMM-yyyy";
            YearFormat = "yyyy";
        }
        /// <summary>
        /// Supports DateTimeAxis constructor with parameter ChartArea.
        /// </summary>
        /// <param name="chartArea">ChartArea instance.</param>
        public DateTimeAxis(ChartArea chartArea)
        {
            // This constructor sets no format strings. Interval is a TimeSpan that defaults to
            // zero under both constructors.
            this.ChartArea = chartArea;
            Date = new Dictionary<int, DateTime>();
        }

    }    
}
