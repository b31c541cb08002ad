/*
 * Hosts a list fragment inside a form editor and keeps it fed with the bound collection.
 * CreateEditor builds an empty LinearLayout container and listens to the form view model.
 * ConfigureView, and every later "Item" change, calls InvalidateListFragment, which reads the
 * collection and builds a ListViewWidgetFragment in the mode the ListView attribute asks for. That
 * fragment is swapped into the container through the activity's or parent fragment's fragment
 * manager. OnItemChanged pushes new collections into the existing fragment, the fragment's
 * SizeChanged event resizes the container on the UI thread, and Dispose detaches these handlers
 * and disposes the fragment.
 */
namespace Intersoft.Crosslight.Android.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Intersoft.Crosslight.Forms;
    using global::Android.Content;
    using global::Android.Graphics;
    using global::Android.Views;
    using global::Android.Widget;
    using Android_Fragment = global::Android.Support.V4.App.Fragment;

    public class ListViewWidget : FormComponentBase
    {
        /// <summary>
        /// Fragment currently placed in the host; it is assigned through the Fragment property so
        /// that the SizeChanged handler follows it.
        /// </summary>
        private ListViewWidgetFragment listFragment;
        /// <summary>
        /// Item instance that OnItemChanged is attached to when the binding source is the item,
        /// kept so the next rebuild detaches from that same instance even after ViewModel.Item
        /// points elsewhere.
        /// </summary>
        private INotifyPropertyChanged subscribedItem;

        public ListViewWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null) : base(context, property, widgetSettings) 
        {
        }

        public ListViewWidget(Android_Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null) : base(fragment, property, widgetSettings)
        { 
        }

        /// <summary>
        /// The setter moves the SizeChanged subscription from the old fragment to the new one, so
        /// only the current fragment can resize the host; assigning the same instance changes
        /// nothing and so never subscribes twice.
        /// </summary>
        private ListViewWidgetFragment Fragment
        {
            get
            {
                return this.listFragment;
            }

            set
            {
                ListViewWidgetFragment oldValue = this.listFragment;
                ListViewWidgetFragment newValue = value;

                if (oldValue != newValue)
                {
                    if (oldValue != null)
                        this.listFragment.SizeChanged -= OnListFragmentSizeChanged;

                    this.listFragment = value;

                    if (this.listFragment != null)
                        this.listFragment.SizeChanged += OnListFragmentSizeChanged;
                }
            }
        }

        /// <summary>
        /// The first fragment is built here only when an item already exists; otherwise the "Item"
        /// change seen by ViewModel_PropertyChanged builds it later.
        /// </summary>
        protected override void ConfigureView()
        {
            base.ConfigureView();

            if (ViewModel.Item != null)
                InvalidateListFragment();
        }

        /// <summary>
        /// The editor is only a container: InvalidateListFragment replaces whatever sits in
        /// Editor.Id with the list fragment.
        /// </summary>
        protected override View CreateEditor()
        {
            var host = new LinearLayout(Context);
            // The height starts at 65535 and is overwritten by OnListFragmentSizeChanged with the
            // list's laid-out height.
            host.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 65535);
            // The id must be set here, before any rebuild, because fragment transactions locate
            // the container by Editor.Id.
            host.Id = AndroidUtility.GetPredeterminedIdBasedOnPosition();
            AndroidUtility.FormListIndex++;
            
            (ViewModel as INotifyPropertyChanged).PropertyChanged += ViewModel_PropertyChanged;

            return host;
        }

        protected override void Dispose(bool disposing)
        {
            // Handlers are removed from the item, the view model and the fragment before the
            // fragment is disposed.
            if (disposing)
            {
                (ViewModel.Item as INotifyPropertyChanged).SafeRun((temp) => temp.PropertyChanged -= OnItemChanged);

                (ViewModel as INotifyPropertyChanged).PropertyChanged -= OnItemChanged;
                (ViewModel as INotifyPropertyChanged).PropertyChanged -= ViewModel_PropertyChanged;

                if (this.Fragment != null)
                {
                    this.Fragment.SizeChanged -= OnListFragmentSizeChanged;
                    this.Fragment.DisposeFragment();
                }
            }

            base.Dispose(disposing);

            // Clearing Fragment runs the setter's removal again, which has no effect once the
            // handler is already gone.
            this.Fragment = null;
        }

        /// <summary>
        /// Rebuilds the list fragment for the current binding source. Each call removes the
        /// earlier OnItemChanged subscriptions before subscribing again.
        /// </summary>
        private void InvalidateListFragment()
        {
            // This description is used to read the collection from either the view model or the
            // item, depending on SourceType.
            var binding = this.CreateBindingDescription(this.BindingAttribute);
            IEnumerable<Object> items = null;

            // Detaching before attaching keeps repeated rebuilds from stacking OnItemChanged
            // handlers on the same source.
            if (this.subscribedItem != null)
                this.subscribedItem.PropertyChanged -= OnItemChanged;
            this.subscribedItem = null;
            (ViewModel as INotifyPropertyChanged).PropertyChanged -= OnItemChanged;

            // When the source is the item but Item is null, items stays null and nothing is
            // subscribed.
            if (BindingAttribute.SourceType == BindingSourceType.ViewModel)
            {
                items = ViewModel.GetPropertyPathValue<IEnumerable<object>>(binding);
                (ViewModel as INotifyPropertyChanged).PropertyChanged += OnItemChanged;
            }
            else if (ViewModel.Item != null)
            {
                items = ViewModel.Item.GetPropertyPathValue<IEnumerable<object>>(binding);
                INotifyPropertyChanged itemsChanged = ViewModel.Item as INotifyPropertyChanged;
                if (itemsChanged != null)
                    itemsChanged.PropertyChanged += OnItemChanged;
                // Stored even when the item does not raise PropertyChanged; it is then null and
                // the next rebuild has nothing to detach.
                this.subscribedItem = itemsChanged;
            }

            var listAttr = this.GetAttribute<ListViewAttribute>();
            ItemBindingDescription ibd = null;

            // A description is built only if a display, detail or image path is set;
            // NavigateMemberPath or ImagePlaceholder alone leave ibd null, and the fragment then
            // fills the paths from its ListView.
            if (!string.IsNullOrEmpty(listAttr.DisplayMemberPath) ||
                !string.IsNullOrEmpty(listAttr.DetailMemberPath) ||
                !string.IsNullOrEmpty(listAttr.ImageMemberPath))
                ibd = new ItemBindingDescription()
                {
                    DisplayMemberPath = listAttr.DisplayMemberPath,
                    DetailMemberPath = listAttr.DetailMemberPath,
                    ImageMemberPath = listAttr.ImageMemberPath,
                    NavigateMemberPath = listAttr.NavigateMemberPath,
                    ImagePlaceholder = listAttr.ImagePlaceholder
                };

            ListViewWidgetFragment listFragment = null;

            // A navigation or choice mode without its matching attribute leaves listFragment null,
            // and no fragment is placed then.
            if (listAttr.InteractionMode == ListViewInteractionMode.Navigate)
            {
                var attr = this.GetAttribute<NavigateActionAttribute>();

                if (attr != null)
                {
                    NavigationTarget target = new NavigationTarget(attr.TargetType, attr.NavigationMode) { NavigationIdentifier = attr.TargetNavigationIdentifier };

                    listFragment = new ListViewWidgetFragment(target);
                }
            }
            else if (listAttr.InteractionMode == ListViewInteractionMode.ChoiceInput)
            {
                var attr = this.GetAttribute<SelectionInputAttribute>();

                if (attr != null)
                {
                    if (attr.SelectionMode == Intersoft.Crosslight.Forms.SelectionMode.MultipleItem)
                        listFragment = new ListViewWidgetFragment(ChoiceInputMode.Multiple);
                    else
                        listFragment = new ListViewWidgetFragment(ChoiceInputMode.Single);
                }
            }
            else
                listFragment = new ListViewWidgetFragment() { };

            // The fragment receives the selection attributes and the form view model so it can
            // read and write the selection on the form.
            if(listFragment != null)
            {
                listFragment.Items = items;
                listFragment.ItemBindingDescription = ibd;
                listFragment.SelectedItemBindingAttribute = SelectedItemBindingAttribute;
                listFragment.SelectedItemsBindingAttribute = SelectedItemsBindingAttribute;
                listFragment.FormViewModel = ViewModel;
            }

            // An activity context uses SupportFragmentManager, and a parent fragment uses
            // ChildFragmentManager; any other context leaves the fragment unplaced, although it is
            // still assigned below.
            object ctx = GetViewContext();

            if (listFragment != null && ctx is global::Android.Support.V4.App.FragmentActivity)
            {
                global::Android.Support.V4.App.FragmentActivity activity = ctx as global::Android.Support.V4.App.FragmentActivity;
                var transaction = activity.SupportFragmentManager.BeginTransaction();
                // Replace swaps out any earlier fragment in the same container, so a rebuild
                // leaves a single list on screen.
                transaction.Replace(Editor.Id, listFragment);
                transaction.Commit();
            }
            else if(listFragment != null && ctx is Android_Fragment)
            {
                var parent = ctx as Android_Fragment;
                var transaction = parent.ChildFragmentManager.BeginTransaction();
                transaction.Replace(Editor.Id, listFragment);
                transaction.Commit();
            }

            // Assigned after placement, so the setter moves SizeChanged from the previous fragment
            // to this one.
            this.Fragment = listFragment;
        }

        /// <summary>
        /// Invoked when the item which is bound from View Model into this ListView instance changed the value for the bound property path
        /// </summary>
        void OnItemChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == this.BindingAttribute.Path)
            {
                IEnumerable<object> items = null;

                // ValueBinding is preferred; a fresh description from BindingAttribute is the
                // fallback.
                var defaultBinding = ValueBinding;

                if (defaultBinding == null)
                    defaultBinding = this.CreateBindingDescription(this.BindingAttribute);

                if (defaultBinding != null)
                {
                    if (this.BindingAttribute.SourceType == BindingSourceType.ViewModel)
                        items = ViewModel.GetPropertyPathValue<IEnumerable<object>>(defaultBinding);
                    else
                        items = ViewModel.Item.GetPropertyPathValue<IEnumerable<object>>(defaultBinding);
                }


                if (this.Fragment != null)
                {
                    // Only the adapter's items change here; the fragment itself is not rebuilt.
                    this.Fragment.SetItemsInternal(items);
                }
            }
        }

        private void OnListFragmentSizeChanged(object sender, SizeChangedEventArgs e)
        {
            LinearLayout host = null;

            // Senders other than a ListViewWidgetFragment leave host null, and the event is
            // ignored.
            ListViewWidgetFragment fragment = sender as ListViewWidgetFragment;

            if (fragment != null)
            {
                host = Editor as LinearLayout;
            }

            if (host != null)
            {
                // The list's enabled state is reapplied from EditorAttribute.IsEnabled on every
                // size change.
                if (this.EditorAttribute != null)
                {
                    if (fragment.ListView != null)
                        fragment.ListView.Enabled = EditorAttribute.IsEnabled;
                }

                var service = ServiceProvider.GetService<IViewService>();
                // The resize is posted to the UI thread and its exceptions are swallowed; for
                // example, a list laid out with height 250 sets the host height to 250 and
                // requests a new layout.
                service.RunOnUIThread(() =>
                    {
                        try { host.LayoutParameters.Height = e.Height; host.RequestLayout(); }
                        catch { }
                    });
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A new Item can change both the collection and the object to watch, so the whole
            // fragment is rebuilt.
            if (e.PropertyName == "Item")
                InvalidateListFragment();
        }
    }
}
