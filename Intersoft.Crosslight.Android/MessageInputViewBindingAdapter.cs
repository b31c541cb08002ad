/*
 * Binding adapter for MessageInputView that exposes text, placeholder and editing state to
 * bindings.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.Controls;
using Android.Content.Res;
using Android.Text.Method;
using Android.Views.InputMethods;
using Android.Graphics.Drawables;

namespace Intersoft.Crosslight.Android
{
    public class MessageInputViewBindingAdapter : ControlBindingAdapterBase<MessageInputView>
    {
        public MessageInputViewBindingAdapter()
        {
            // Text is the only property here given explicit flags and an update trigger, so the
            // source is updated as the text property changes rather than on some later event.
            AddSupportedProperty(BindableProperties.TextProperty, true, true, UpdateSourceTrigger.PropertyChanged);
            AddSupportedProperty(BindableProperties.PlaceholderProperty);
            AddSupportedProperty(BindableProperties.IsEditingProperty);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new MessageInputViewBindingAdapterContext();
        }
    }
}
