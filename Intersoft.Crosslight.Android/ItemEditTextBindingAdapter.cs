/*
 * Writes an EditText's text back to its bound source when the Text binding is two-way, timing the
 * write by the binding's update trigger. With Change, every text change writes. With Nothing or
 * LostFocus, the write happens when the field loses focus. Any other trigger writes nothing.
 * Detach removes both handlers, whichever one was added.
 */
using System.Collections.Generic;

using Android.Text;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class ItemEditTextBindingAdapter : ItemBindingAdapterBase
  {
    public override bool Attach (object view, IViewModel viewModel, object model, IEnumerable<BindingContext> bindingContexts)
    {
      bool result = base.Attach (view, viewModel, model, bindingContexts);

      if (result)
      {
        EditText editText = view as EditText;

        if (editText != null)
        {
          BindingContext bindingContext = GetBindingContext (view, BindableProperties.TextProperty);

          if (bindingContext != null && bindingContext.Binding.Mode == BindingMode.TwoWay)
          {
            UpdateSourceTrigger trigger = bindingContext.Binding.UpdateSourceTrigger;

            // Each trigger subscribes exactly one handler, so a view never writes on both typing
            // and focus loss.
            if (trigger == UpdateSourceTrigger.Change)
            {
              editText.TextChanged += OnTextChanged;
            }
            else if (trigger == UpdateSourceTrigger.Nothing || trigger == UpdateSourceTrigger.LostFocus)
            {
              editText.FocusChange += OnFocusChange;
            }
          }
        }
      }

      return result;
    }

    public override void Detach (object view)
    {
      EditText editText = view as EditText;

      if (editText != null)
      {
        editText.TextChanged -= OnTextChanged;
        editText.FocusChange -= OnFocusChange;
      }

      base.Detach (view);
    }

    private void OnFocusChange (object sender, View.FocusChangeEventArgs e)
    {
      // Only losing focus writes; gaining focus is ignored.
      if (!e.HasFocus)
        UpdateTextSource (sender);
    }

    private void OnTextChanged (object sender, TextChangedEventArgs e)
    {
      EditText editText = sender as EditText;

      if (editText != null)
      {
        // The caret position is saved before the write and restored after it, so the cursor stays
        // where the user was typing even if the update resets the view's text.
        int index = editText.SelectionStart;

        UpdateTextSource (sender);

        editText.SetSelection (index);
      }
    }

    private void UpdateTextSource (object obj)
    {
      EditText editText = obj as EditText;

      if (editText != null)
      {
        BindingContext bindingContext = GetBindingContext (editText, BindableProperties.TextProperty);
        if (bindingContext != null)
        {
          // Nothing is written without a binding source; otherwise the raw text string is written
          // through the binding's path.
          object source = editText.GetBindingSource (BindableProperties.TextProperty);
          if (source != null)
            source.SetPropertyPathValue (bindingContext.Binding, editText.Text);
        }
      }
    }
  }
}
