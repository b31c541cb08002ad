/*
 * Shows a date picker dialog for one date property of a detail view model's item and writes the
 * picked date back to it. The constructor reads the value at the property path from the item as
 * the starting date, or uses today when the model, item or value is null. OnCreateDialog builds
 * the dialog from that date and reads DatePickerMode to choose spinners, calendar or both, so the
 * mode must be set before the dialog is created. When the user confirms, OnDateSet writes the date
 * to the same property path.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Parsing;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// Represents a <see cref="DialogFragment">dialog fragment</see> that displays a <see cref="Android.Widget.DatePicker">DatePicker</see> widget.
    /// </summary>
    internal class DatePickerDialogFragment : DialogFragmentBase
    {
        #region Private Fields

        DatePicker datePicker;

        DateTime dateToInit;

        BindingDescription bindingDescription;

        string propertyPath;
        DatePickerMode pickerMode;
        IDetailViewModel detailViewModel;

        #endregion

        #region Private Properties

        private DatePicker DatePicker
        {
            get { return this.datePicker; }
            set { this.datePicker = value; }
        }

        private BindingDescription BindingDescription
        {
            get { return this.bindingDescription; }
            set { this.bindingDescription = value; }
        }

        public DateTime DateToInit
        {
            get { return this.dateToInit; }
            set { this.dateToInit = value; }
        }

        internal DatePickerMode DatePickerMode
        {
            get { return this.pickerMode; }
            set { this.pickerMode = value; }
        }

        private string PropertyPath
        {
            get { return this.propertyPath; }
            set { this.propertyPath = value; }
        }

        private IDetailViewModel DetailViewModel
        {
            get { return this.detailViewModel; }
            set { this.detailViewModel = value; }
        }

        #endregion

        #region Constructors

        public DatePickerDialogFragment(BindingDescription bindingDescription, IDetailViewModel viewModel, string propertyPath)
            : base()
        {
            this.BindingDescription = bindingDescription;
            this.DetailViewModel = viewModel;
            this.PropertyPath = propertyPath;
            if ((DetailViewModel != null) && (DetailViewModel.Item != null))
            {
                object itemPropValue = DetailViewModel.Item.GetPropertyPathValue(PropertyPath);
                // A non-null value must be a boxed DateTime, because the cast below unboxes it.
                if (itemPropValue != null)
                    DateToInit = (DateTime)itemPropValue;
                else
                    DateToInit = DateTime.Today;
            }
            else
                DateToInit = DateTime.Today;
        }

        #endregion

        #region DialogFragment Members

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Android counts months from zero, so DateTime months shift down by one; 15 March is
            // passed as year, 2, 15.
            DatePickerDialog datePickerDialog = new DatePickerDialog(Activity, OnDateSet, DateToInit.Year, DateToInit.Month - 1, DateToInit.Day);
            DatePicker datePicker = datePickerDialog.DatePicker;
            this.DatePicker = datePicker;

            // Spinner shows only spinners, Calendar only the calendar, SpinnerAndCalendar both;
            // any other mode leaves both flags false.
            datePicker.SpinnersShown = this.DatePickerMode == DatePickerMode.Spinner || this.DatePickerMode == DatePickerMode.SpinnerAndCalendar;
            datePicker.CalendarViewShown = this.DatePickerMode == DatePickerMode.Calendar || this.DatePickerMode == DatePickerMode.SpinnerAndCalendar;

            return datePickerDialog;
        }

        /// <summary>
        /// Does nothing when there is no view model or item, so the pick is then dropped.
        /// </summary>
        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs args)
        {
            if (DetailViewModel != null)
            {
                if (DetailViewModel.Item != null)
                    DetailViewModel.Item.SetPropertyPathValue(PropertyPath, args.Date);
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // Copies the date currently shown in the picker into DateToInit, so a later
            // OnCreateDialog on this instance starts from that date instead of the original value.
            if (DatePicker != null)
                DateToInit = DatePicker.DateTime;
        }

        #endregion
    }
}
