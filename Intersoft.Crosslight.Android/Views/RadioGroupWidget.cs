/*
 * Turns a run of consecutive radio-button properties in a form section into one RadioGroup.
 * CreateEditor collects the properties from this widget's property onward and adds one captioned
 * RadioButton for each. ApplyBinding then pairs each button with the property at the same index to
 * bind its checked state and set its enabled flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Support.V4.App;
using Android.Widget;
using Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    public class RadioGroupWidget : FormComponentBase
    {
        public RadioGroupWidget(Context context)
            : base(context)
        {

        }

        public RadioGroupWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {

        }

        public RadioGroupWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {

        }

        public RadioGroupWidget(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        public RadioGroupWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public RadioGroupWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }


        /// <summary>
        /// Filled by CreateEditor and indexed by ApplyBinding, so CreateEditor must run first.
        /// </summary>
        private List<PropertyDefinition> PropertyItems { get; set; }


        public override void ApplyBinding()
        {
            RadioGroup radioGroup = Editor as RadioGroup;
            while (radioGroup != null)
            {
                for (int i = 0; i < radioGroup.ChildCount; i++)
                {
                    View childView = radioGroup.GetChildAt(i);

                    if (childView != null)
                    {
                        // Child i is the button built for PropertyItems[i], since CreateEditor
                        // adds them in that order. Attributes match only by exact type, so
                        // subclasses of BindingAttribute or EditorAttribute are not picked up.
                        BindingAttribute bindingAttr = PropertyItems[i].Attributes.FirstOrDefault(o => o.GetType() == typeof(BindingAttribute)) as BindingAttribute;
                        ConfigureBinding(childView, BindableProperties.IsCheckedProperty, bindingAttr);
                        EditorAttribute editorAttr = PropertyItems[i].Attributes.FirstOrDefault(o => o.GetType() == typeof(EditorAttribute)) as EditorAttribute;
                        if (editorAttr != null)
                        {
                            childView.Enabled = editorAttr.IsEnabled;
                        }
                    }
                }

                break;
            }

            View = radioGroup;
        }

        protected override View CreateEditor()
        {
            RadioGroup radioGroup = new RadioGroup(Context);

            int index = Property.Section.Properties.IndexOf(Property);
            // Takes properties from this one up to the first that isn't a radio button; for Text,
            // A, B, Text, C with this property at A, the list is A and B, and C is left out. When
            // this property isn't a radio button the list is empty.
            PropertyItems = Property.Section.Properties
                                    .Skip(index)
                                        .TakeWhile(p => p.EditorType == Forms.EditorType.RadioButton)
                                            .ToList();

            foreach (PropertyDefinition prop in PropertyItems)
            {
                RadioButton radioButton = new RadioButton(Context);
                radioButton.Text = prop.Caption;
                radioGroup.AddView(radioButton);
            }

            return radioGroup;
        }

        /// <summary>
        /// Overridden with an empty body; the binding of each button is done in ApplyBinding.
        /// </summary>
        public override void PrepareBinding()
        {
        }
    }
}
