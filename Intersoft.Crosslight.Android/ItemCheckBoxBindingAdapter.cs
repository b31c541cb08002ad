/*
 * Writes a check box's checked state back to its bound source when the IsChecked binding is
 * two-way. Attach subscribes to CheckedChange only after the base attach succeeds. Each change
 * then writes CheckBox.Checked through the binding's property path on the source. Detach
 * unsubscribes before the base detach runs.
 */
using System.Collections.Generic;

using Android.Widget;

using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class ItemCheckBoxBindingAdapter : ItemBindingAdapterBase
  {
    public override bool Attach (object view, IViewModel viewModel, object model, IEnumerable<BindingContext> bindingContexts)
    {
      bool result = base.Attach (view, viewModel, model, bindingContexts);

      if (result)
      {
        CheckBox checkBox = view as CheckBox;

        if (checkBox != null)
        {
          BindingContext bindingContext = GetBindingContext (view, BindableProperties.IsCheckedProperty);

          // For any other binding mode the handler is never added, so changes made in the view
          // never reach the source.
          if (bindingContext != null && bindingContext.Binding.Mode == BindingMode.TwoWay)
            checkBox.CheckedChange += OnCheckedChanged;
        }
      }

      return result;
    }

    public override void Detach (object view)
    {
      CheckBox checkBox = view as CheckBox;

      if (checkBox != null)
        checkBox.CheckedChange -= OnCheckedChanged;

      base.Detach (view);
    }

    private void OnCheckedChanged (object sender, CheckBox.CheckedChangeEventArgs e)
    {
      UpdateCheckedSource (sender);
    }

    private void UpdateCheckedSource (object obj)
    {
      CheckBox checkBox = obj as CheckBox;

      if (checkBox != null)
      {
        BindingContext bindingContext = GetBindingContext (checkBox, BindableProperties.IsCheckedProperty);
        if (bindingContext != null)
        {
          // Nothing is written when the view has no binding source.
          object source = checkBox.GetBindingSource (BindableProperties.IsCheckedProperty);
          if (source != null)
            source.SetPropertyPathValue (bindingContext.Binding, checkBox.Checked);
        }
      }
    }
  }
}
