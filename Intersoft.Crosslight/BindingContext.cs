using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Intersoft.Crosslight.Parsing;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// One binding: a property of a target (given as an object or by its name in the view
    /// context) bound as a <see cref="BindingDescription"/> says. Once registered with
    /// <see cref="BindingManager"/> on a view context it is live: it follows the changes of the
    /// source along the whole property path and updates the target, and (when two-way) writes
    /// the changes that the target's binding adapter reports back to the source.
    /// </summary>
    public class BindingContext
    {
        private readonly List<KeyValuePair<INotifyPropertyChanged, string>> subscriptions = new List<KeyValuePair<INotifyPropertyChanged, string>>();
        private readonly object sync = new object();
        private bool isUpdatingTarget;
        private bool isUpdatingSource;
        private bool sourceChangedWhileUpdating;

        public BindingContext(object target, BindableProperty property, BindingDescription binding)
        {
            Target = target;
            Property = property;
            Binding = binding ?? new BindingDescription();
        }

        public BindingContext(string targetName, BindableProperty property, BindingDescription binding)
        {
            TargetName = targetName;
            Property = property;
            Binding = binding ?? new BindingDescription();
        }

        public BindingDescription Binding { get; private set; }

        public BindableProperty Property { get; private set; }

        /// <summary>
        /// Gets or sets the name of the target in its view context.
        /// </summary>
        public string TargetName { get; set; }

        /// <summary>
        /// Gets the target object; for a binding by name, the object found in the view context
        /// when the binding became live.
        /// </summary>
        public object Target { get; set; }

        /// <summary>
        /// Gets the view context the binding is registered on.
        /// </summary>
        public IViewContext ViewContext { get; internal set; }

        public BindingState BindingState { get; internal set; }

        /// <summary>
        /// Gets the source object of the binding.
        /// </summary>
        public object Source
        {
            get { return Binding.Source; }
        }

        internal IBindingAdapter Adapter { get; set; }

        internal bool IsTargetResolvedByName { get; set; }

        /// <summary>
        /// Gets whether changes of the target are written back to the source: the mode is
        /// two-way, or it is the default and the target's adapter declares the property two-way.
        /// </summary>
        internal bool IsTwoWay
        {
            get
            {
                if (Binding.Mode == BindingMode.TwoWay)
                    return true;

                return Binding.Mode == BindingMode.Default && Adapter != null && Adapter.IsPropertySupported(Property, true);
            }
        }

        /// <summary>
        /// Gets the value that the binding gives the target now.
        /// </summary>
        public object GetEffectiveValue()
        {
            return GetEffectiveValue(Source);
        }

        /// <summary>
        /// Gets the value that the binding gives the target for <paramref name="source"/>: the
        /// value at the binding's path, through its converter and string format.
        /// </summary>
        public object GetEffectiveValue(object source)
        {
            object value = source == null ? null : PropertyPath.Parse(Binding.Path).GetValue(source);
            CultureInfo culture = Binding.ConverterCulture ?? CultureInfo.CurrentCulture;

            if (Binding.Converter != null)
                value = Binding.Converter.Convert(value, Property != null ? Property.PropertyType : typeof(object), Binding.ConverterParameter, culture);

            if (!string.IsNullOrEmpty(Binding.StringFormat) && value != null)
            {
                string format = Binding.StringFormat.Contains("{0") ? Binding.StringFormat : "{0:" + Binding.StringFormat + "}";
                value = string.Format(culture, format, value);
            }

            return value;
        }

        /// <summary>
        /// Gives the target the binding's current value.
        /// </summary>
        public void UpdateTarget()
        {
            object target = Target;
            if (target == null || Property == null)
                return;

            object value = GetEffectiveValue();

            lock (sync)
                isUpdatingTarget = true;

            try
            {
                if (Adapter != null)
                    Adapter.SetValue(target, Property, value);
                else
                    ObjectExtensions.SetDefaultPropertyValue(target, Property, value);
            }
            finally
            {
                lock (sync)
                    isUpdatingTarget = false;
            }
        }

        /// <summary>
        /// Writes the target's current value back to the source (two-way bindings only).
        /// </summary>
        internal void UpdateSource()
        {
            object target = Target;
            if (target == null)
                return;

            object value = Adapter != null ? Adapter.GetValue(target, Property) : ObjectExtensions.GetDefaultPropertyValue(target, Property, out bool found);
            UpdateSource(value);
        }

        /// <summary>
        /// Writes <paramref name="value"/>, a value of the target, back to the source (two-way
        /// bindings only), converted back through the binding's converter.
        /// </summary>
        internal void UpdateSource(object value)
        {
            lock (sync)
            {
                // A change the target reports while the binding itself sets it is its own echo.
                if (isUpdatingTarget || !IsTwoWay)
                    return;
            }

            object source = Source;
            PropertyPath path = PropertyPath.Parse(Binding.Path);
            if (source == null || path.Segments.Length == 0)
                return;

            Type sourceType = path.GetValueType(source) ?? typeof(object);
            if (Binding.Converter != null)
                value = Binding.Converter.ConvertBack(value, sourceType, Binding.ConverterParameter, Binding.ConverterCulture ?? CultureInfo.CurrentCulture);

            lock (sync)
            {
                isUpdatingSource = true;
                sourceChangedWhileUpdating = false;
            }

            bool answered;
            try
            {
                path.SetValue(source, value);
            }
            finally
            {
                lock (sync)
                {
                    isUpdatingSource = false;
                    answered = sourceChangedWhileUpdating;
                }
            }

            // The source may answer the value with another one (a view model that clears the
            // selection it has acted on): the target then shows what the source holds, once the
            // target's own change is done.
            if (answered && !Equals(path.GetValue(source), PropertyPath.ConvertTo(value, sourceType)))
            {
                IViewService viewService = ServiceProvider.GetService<IViewService>();
                if (viewService != null)
                    viewService.RunOnUIThread(UpdateTarget);
                else
                    UpdateTarget();
            }
        }

        /// <summary>
        /// Starts following the changes of every object along the source path.
        /// </summary>
        internal void StartListening()
        {
            lock (sync)
            {
                Unsubscribe();
                Subscribe();
            }
        }

        internal void StopListening()
        {
            lock (sync)
                Unsubscribe();
        }

        private void Subscribe()
        {
            PropertyPath path = PropertyPath.Parse(Binding.Path);
            object current = Source;

            foreach (PropertyPathSegment segment in path.Segments)
            {
                if (current == null)
                    break;

                INotifyPropertyChanged notifier = current as INotifyPropertyChanged;
                if (notifier != null)
                {
                    notifier.PropertyChanged += OnSourcePropertyChanged;
                    subscriptions.Add(new KeyValuePair<INotifyPropertyChanged, string>(notifier, segment.Name));
                }

                current = GetSegmentValue(segment, current);
            }
        }

        private static object GetSegmentValue(PropertyPathSegment segment, object current)
        {
            try
            {
                return segment.GetValue(current);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Unsubscribe()
        {
            foreach (KeyValuePair<INotifyPropertyChanged, string> subscription in subscriptions)
                subscription.Key.PropertyChanged -= OnSourcePropertyChanged;

            subscriptions.Clear();
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool affected = false;
            bool updatingSource;

            lock (sync)
            {
                if (BindingState != BindingState.Active)
                    return;

                foreach (KeyValuePair<INotifyPropertyChanged, string> subscription in subscriptions)
                {
                    if (ReferenceEquals(subscription.Key, sender) && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == subscription.Value))
                    {
                        affected = true;
                        break;
                    }
                }

                if (!affected)
                    return;

                // An object along the path may have been replaced: follow the new one.
                Unsubscribe();
                Subscribe();
                updatingSource = isUpdatingSource;
                if (updatingSource)
                    sourceChangedWhileUpdating = true;
            }

            if (!updatingSource)
                UpdateTarget();
        }
    }
}
