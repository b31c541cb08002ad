/*
 * Edits a DateTime property of a view model item through a dialog that holds a date picker and a
 * time picker. The constructor reads the current value into SelectedDateTime, and OnCreateDialog
 * inflates the pickers and seeds them from it. On OK, the handler joins the picker date, the
 * picker hour and minute, and the original seconds into a new value, then writes it back to the
 * item through the property path. DatePickerMode and Is24HourView are read only in OnCreateDialog,
 * so they must be set before the dialog is shown.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Intersoft.Crosslight.Android.Views
{ 
	/// <summary>
	/// Defines a dialog fragment that edits a value by using the provided binding description.
    /// </summary>
	internal class DateTimePickerDialogFragment : DialogFragmentBase
	{
        /// <summary>
        /// Found in OnCreateDialog; OnClick and OnSaveInstanceState read the chosen values from
        /// these two pickers.
        /// </summary>
        private DatePicker DatePicker { get; set; }

        private TimePicker TimePicker { get; set; }

        private BindingDescription BindingDescription { get; set; }

        /// <summary>
        /// Seeds the pickers and supplies the seconds of the value written on OK; the pickers have
        /// no seconds, so 09:15:42 edited to 10:30 becomes 10:30:42.
        /// </summary>
        public DateTime SelectedDateTime { get; set; }

        /// <summary>
		/// Initializes a new instance of the <see cref="DateTimePickerDialogFragment"/> class.
        /// </summary>
        /// <param name="bindingDescription">The binding description that defines the edit value.</param>
        /// <param name="viewModel">The view model that defines the current detail item.</param>
        /// <param name="propertyPath">The property path that references a <see cref="DateTime"/> value.</param>
		public DateTimePickerDialogFragment(BindingDescription bindingDescription, IDetailViewModel viewModel, string propertyPath)
		{
            BindingDescription = bindingDescription;
            ViewModel = viewModel;
            PropertyPath = propertyPath;

			// Falls back to today at midnight when there is no view model, no item, or the
			// property holds null; a non-null value must be a boxed DateTime for the unboxing
			// cast.
			DateTime result = DateTime.Today;
			if (this.ViewModel != null && this.ViewModel.Item != null)
			{
				object value = this.ViewModel.Item.GetPropertyPathValue(PropertyPath);
				if (value != null)
				{
					result = (DateTime)value;
				}
			}

            SelectedDateTime = result;
		}

        internal DatePickerMode DatePickerMode { get; set; }

        internal bool Is24HourView { get; set; }

        private string PropertyPath { get; set; }

        private IDetailViewModel ViewModel { get; set; }


        private void OnClick(object sender, DialogClickEventArgs e)
        {
            IDialogInterface dialog = sender as IDialogInterface;
		    while (dialog != null)
		    {
		        switch (e.Which)
		        {
		            case (int)DialogButtonResults.Cancel:
			            dialog.Cancel();
			            break;

                    case (int)DialogButtonResults.Positive:
                        // Nothing is written when either picker wasn't found in the layout or
                        // there is no view model or item; sub-second parts of the original value
                        // are dropped.
                        if (DatePicker != null && TimePicker != null)
                        {
                            DateTime dateTime = new DateTime(DatePicker.DateTime.Year, DatePicker.DateTime.Month, DatePicker.DateTime.Day,
                                ((Number)TimePicker.CurrentHour).IntValue(), ((Number)TimePicker.CurrentMinute).IntValue(), SelectedDateTime.Second);

                            if (ViewModel != null)
				            {
                                if (ViewModel.Item != null)
                                {
					                ViewModel.Item.SetPropertyPathValue(PropertyPath, dateTime);
                                }
				            }
				        }

                        break;
			    }

                break;
            }
        }

        /// <summary>
		/// Builds and displays the dialog.
        /// </summary>
        /// <param name="savedInstanceState">The instance state that contains the saved values.</param>
        /// <returns>The dialog instance.</returns>
		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
		    // The inflater loop runs at most once because of its trailing break; without an
		    // inflater the dialog is built with null content.
		    View dialogContentView = null;
            LayoutInflater inflater = LayoutInflater;
		    while (inflater != null)
		    {
                dialogContentView = inflater.Inflate(Resource.Layout.datetimepickerlayout, null);

                DatePicker = dialogContentView.FindName("DateTimePickerDateWidget") as DatePicker;
                if (DatePicker != null)
                {
                    // Android's UpdateDate takes a zero-based month, so March (3) is passed as 2.
                    DatePicker.UpdateDate(SelectedDateTime.Year, SelectedDateTime.Month - 1, SelectedDateTime.Day);
                    // Spinner shows only the spinners, Calendar only the calendar, and
                    // SpinnerAndCalendar both; any other mode hides both.
                    DatePicker.SpinnersShown = DatePickerMode == DatePickerMode.Spinner || DatePickerMode == DatePickerMode.SpinnerAndCalendar;
                    DatePicker.CalendarViewShown = DatePickerMode == DatePickerMode.Calendar || DatePickerMode == DatePickerMode.SpinnerAndCalendar;
                }

			    TimePicker = dialogContentView.FindName("DateTimePickerTimeWidget") as TimePicker;
                while (TimePicker != null)
			    {
                    TimePicker.CurrentHour = new Integer(SelectedDateTime.Hour);
                    TimePicker.CurrentMinute = new Integer(SelectedDateTime.Minute);
                    TimePicker.SetIs24HourView(new Java.Lang.Boolean(Is24HourView));

                    break;
			    }

                break;
		    }

            // OK and Cancel both route to OnClick, which tells them apart by the clicked button
            // value.
            return AlertDialogBuilderUtility.CreateCustomDialog(Activity, null, dialogContentView,
                Activity.Resources.GetString(Resource.String.OK), OnClick,
                Activity.Resources.GetString(Resource.String.Cancel), OnClick);
        }

		/// <summary>
		/// Saves the current instance state.
        /// </summary>
        /// <param name="outState">The state object where the values should be stored.</param>
		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);

			// Copies the pickers' current date and time into SelectedDateTime, the value
			// OnCreateDialog seeds from; both pickers must have been found when this runs.
			SelectedDateTime = new DateTime(DatePicker.DateTime.Year, DatePicker.DateTime.Month, DatePicker.DateTime.Day,
                ((Number)TimePicker.CurrentHour).IntValue(), ((Number)TimePicker.CurrentMinute).IntValue(), SelectedDateTime.Second);
		}
    }
}
