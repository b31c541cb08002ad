/*
 * Contract for a form view: holds the form definition and active property, saves, cancels or
 * closes the form, and controls separator display.
 */
using System;
using Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android
{
    public interface IForm
    {
        PropertyDefinition ActiveProperty { get; set; }
        FormDefinition Form { get; set; }

        void CancelForm(object parameter);
        void SaveForm(object parameter);

        bool CloseForm();
        Boolean ShowSeparator { get; set; }
        int SeparatorLayoutId { get; }
    }
}
