/*
 * Shows a bound collection as a list inside a form by hosting a ListViewWidgetFragment in a
 * LinearLayout editor. CreateEditor gives that layout a position-based id and starts watching the
 * view model. ConfigureView, and every later change of the view model's Item, call
 * InvalidateListFragment. It reads the ListViewAttribute, loads SourceItems, builds the
 * ItemBindingDescription and a new fragment, then swaps the fragment into the layout through the
 * host's fragment manager. OnItemChanged pushes a fresh collection into the current fragment when
 * the bound property changes, and Dispose detaches the handlers this class added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class ListViewWidget : FormComponentBase
    {
        /// <summary>
        /// Fragment built by the latest InitializeListFragment call; each invalidation replaces it
        /// and disposal clears it.
        /// </summary>
        private ListViewWidgetFragment _listFragment;
        /// <summary>
        /// Item whose PropertyChanged currently feeds OnItemChanged, kept so it can be unsubscribed
        /// when Item is replaced or the widget is disposed.
        /// </summary>
        private INotifyPropertyChanged _subscribedItem;

        public ListViewWidget(Context context) : base(context)
        {
        }

        public ListViewWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ListViewWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public ListViewWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ListViewWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) 
            : base(context, property, widgetSettings)
        {
        }

        public ListViewWidget(Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) 
            : base(fragment, property, widgetSettings)
        {
        }

        public ListViewWidgetFragment ListFragment
        {
            get { return _listFragment; }
            #pragma warning disable 169
            internal set { _listFragment = value; }
            #pragma warning restore 169
        }

        #pragma warning disable 169
        private IEnumerable _sourceItems;
        #pragma warning restore 169

        /// <summary>
        /// Collection read by InitializeSourceItems from the binding path; it is filled from an
        /// IEnumerable&lt;object&gt; lookup and may be null if the path yields nothing.
        /// </summary>
        internal IEnumerable SourceItems
        {
            get { return _sourceItems; }
            set { _sourceItems = value; }
        }

        #pragma warning disable 169
        private ItemBindingDescription _itemBindingDescription;
        #pragma warning restore 169

        /// <summary>
        /// Member paths used to render each row, rebuilt on every invalidation by
        /// InitializeItemBindingDescription.
        /// </summary>
        internal ItemBindingDescription ItemBindingDescription
        {
            get { return _itemBindingDescription; }
            set { _itemBindingDescription = value; }
        }

        #pragma warning disable 169
        private NavigationTarget _detailNavigationTarget;
        #pragma warning restore 169

        /// <summary>
        /// Set only when navigation mode finds a NavigateActionAttribute; otherwise it keeps
        /// whatever an earlier invalidation left.
        /// </summary>
        internal NavigationTarget DetailNavigationTarget
        {
            get { return _detailNavigationTarget; }
            set { _detailNavigationTarget = value; }
        }

        private int _itemLayoutId;
        private bool _showSeparator;

        /// <summary>
        /// CreateEditor sets this to the multiple-indicator row layout, and InitializeListFragment
        /// sets it to 0 for the LeftDetail, RightDetail and SubTitle styles, so only Default keeps
        /// a custom row layout.
        /// </summary>
        public int ItemLayoutId
        {
            get { return _itemLayoutId; }
            set { _itemLayoutId = value; }
        }

        public bool ShowSeparator
        {
            get { return _showSeparator; }
            set { _showSeparator = value; }
        }

        protected override View CreateEditor()
        {
            ItemLayoutId = Resource.Layout.list_item_multiple_indicator;

            // This layout is only a placeholder; the list itself arrives later as a fragment
            // replaced into it by id.
            var frameLayout = new LinearLayout(Context);

            frameLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            // The id must be known before any fragment transaction, because InvalidateListFragment
            // targets the editor by Editor.Id.
            frameLayout.Id = AndroidUtility.GetPredeterminedIdBasedOnPosition();

            // The index is advanced after the id is taken, so the next list widget in the same
            // form gets the next position; FormContainerBuilder.Build resets it to 0 per form.
            AndroidUtility.FormListIndex++;

            // Subscribed here, and removed in Dispose, so that later assignments of Item rebuild
            // the list.
            ViewModel.PropertyChanged += OnViewModelPropertyChanged;

            return frameLayout;
        }
            
        protected override void ConfigureView()
        {
            base.ConfigureView();

            // With no Item yet, nothing is built now; the first assignment of Item triggers the
            // build through OnViewModelPropertyChanged.
            if (ViewModel.Item != null)
                InvalidateListFragment();
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Item")
                InvalidateListFragment();
        }

        /// <summary>
        /// Creates a fresh fragment each call. Example: Style LeftDetail with InteractionMode
        /// Choice and a Multiple SelectionInputAttribute gives CellStyle.LeftDetail, ItemLayoutId
        /// 0, ChoiceInputMode.Multiple and InteractionMode Choice.
        /// </summary>
        private void InitializeListFragment(ListViewAttribute listViewAttribute)
        {
            var fragment = new ListViewWidgetFragment{ Widget = this, ShowSeparator = ShowSeparator };

            switch (listViewAttribute.Style)
            {
                case ListViewCellStyle.Default:
                    fragment.CellStyle = CellStyle.Default;
                    break;
                case ListViewCellStyle.LeftDetail:
                    fragment.CellStyle = CellStyle.LeftDetail;
                    ItemLayoutId = 0;
                    break;
                case ListViewCellStyle.RightDetail:
                    fragment.CellStyle = CellStyle.RightDetail;
                    ItemLayoutId = 0;
                    break;
                case ListViewCellStyle.SubTitle:
                    fragment.CellStyle = CellStyle.SubTitle;
                    ItemLayoutId = 0;
                    break;
            }

            switch (listViewAttribute.InteractionMode)
            {
                case ListViewInteractionMode.None:
                    break;
                case ListViewInteractionMode.Choice:

                    // Without a SelectionInputAttribute, Choice mode leaves the fragment's
                    // interaction mode unset, and any selection mode other than Multiple becomes
                    // Single.
                    var selectionAttribute = GetAttribute< SelectionInputAttribute >();

                    if (selectionAttribute != null)
                    {
                        if (selectionAttribute.SelectionMode == SelectionMode.Multiple)
                            fragment.ChoiceInputMode = ChoiceInputMode.Multiple;
                        else
                            fragment.ChoiceInputMode = ChoiceInputMode.Single;
                        
                        fragment.InteractionMode = ListViewInteraction.Choice;
                    }
                    
                    break;
                case ListViewInteractionMode.Navigation:
                    
                    // Without a NavigateActionAttribute, navigation mode leaves the fragment's
                    // interaction mode unset and DetailNavigationTarget unchanged.
                    var navigateAttribute = GetAttribute<NavigateActionAttribute>();
                    
                    if (navigateAttribute != null)
                    {
                        DetailNavigationTarget = new NavigationTarget(navigateAttribute.TargetType, 
                            navigateAttribute.NavigationMode) { NavigationIdentifier = navigateAttribute.TargetNavigationIdentifier };
                        fragment.InteractionMode = ListViewInteraction.Navigation;
                    }
                    
                    break;
            }

            ListFragment = fragment;
        }

        private void InitializeItemBindingDescription(ListViewAttribute listViewAttribute)
        {
            // Only display, detail or image paths select the full copy. Example: an attribute with
            // just NavigateMemberPath set falls to the else branch, which binds DisplayMemberPath
            // "Name" and carries no navigate path.
            if (!string.IsNullOrEmpty(listViewAttribute.DisplayMemberPath) ||
                !string.IsNullOrEmpty(listViewAttribute.DetailMemberPath) ||
                !string.IsNullOrEmpty(listViewAttribute.ImageMemberPath))
            {
                ItemBindingDescription = new ItemBindingDescription
                {
                    DisplayMemberPath = listViewAttribute.DisplayMemberPath,
                    DetailMemberPath = listViewAttribute.DetailMemberPath,
                    ImageMemberPath = listViewAttribute.ImageMemberPath,
                    NavigateMemberPath = listViewAttribute.NavigateMemberPath,
                    ImagePlaceholder = listViewAttribute.ImagePlaceholder
                };
            }
            else
            {
                // Default when no paths are given: each item is shown by its Name member.
                ItemBindingDescription = new ItemBindingDescription {DisplayMemberPath = "Name" };
            }
        }

        /// <summary>
        /// A ViewContext source reads the path from the view model itself. Any other source reads
        /// from ViewModel.Item; an Item with change notification is watched in place of the one
        /// watched before. OnItemChanged later re-reads the same source.
        /// </summary>
        private void InitializeSourceItems()
        {
            // Built from BindingAttribute here, whereas OnItemChanged prefers ValueBinding when
            // one exists.
            var bindingDescription = CreateBindingDescription(BindingAttribute);

            if (BindingAttribute.SourceType == BindingSourceType.ViewContext)
            {
                SourceItems = ViewModel.GetPropertyPathValue<IEnumerable<object>>(bindingDescription);

                ViewModel.PropertyChanged += OnItemChanged;
            }
            else
            {
                // The previous Item is released before reading the new one, so a replaced Item no
                // longer pushes collections into this widget.
                if (_subscribedItem != null)
                    _subscribedItem.PropertyChanged -= OnItemChanged;

                SourceItems = ViewModel.Item.GetPropertyPathValue<IEnumerable<object>>(bindingDescription);

                // Items without INotifyPropertyChanged are read once and then not watched;
                // _subscribedItem becomes null for them.
                var viewModelItem = ViewModel.Item as INotifyPropertyChanged;

                _subscribedItem = viewModelItem;

                if (viewModelItem != null)
                    viewModelItem.PropertyChanged += OnItemChanged;
            }
        }

        private void InvalidateListFragment()
        {
            // The steps run in this order so the new fragment is configured with the current
            // SourceItems and binding description before it is attached. Exceptions from any step
            // are caught and discarded.
            try
            {
                var listViewAttribute = GetAttribute<ListViewAttribute>();

                InitializeSourceItems();
                InitializeItemBindingDescription(listViewAttribute);
                InitializeListFragment(listViewAttribute);

                // An activity host uses its support fragment manager, and a fragment host its
                // child fragment manager. Any other view context gets no transaction, so the list
                // is never shown there.
                var viewContext = GetViewContext();

                if (viewContext is FragmentActivity)
                {
                    FragmentTransaction transaction = (viewContext as FragmentActivity).SupportFragmentManager.BeginTransaction();
                    // Replace swaps out whatever fragment the previous invalidation placed in the
                    // same container.
                    transaction.Replace(Editor.Id, ListFragment);
                    transaction.Commit();
                }
                else if (viewContext is Fragment)
                {
                    FragmentTransaction transaction = (viewContext as Fragment).ChildFragmentManager.BeginTransaction();
                    transaction.Replace(Editor.Id, ListFragment);
                    transaction.Commit();
                }
            }
            catch
            {
            }
        }

        private void OnItemChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only an exact name match reloads. Example: with Path "Orders", a change to "Orders"
            // reloads, but a change to "Total" returns here.
            if (e.PropertyName != BindingAttribute.Path)
                return;

            IEnumerable<object> sourceItems = null;

            // ValueBinding is used when present, falling back to a description built from
            // BindingAttribute.
            var bindingDescription =
                ValueBinding ??
                CreateBindingDescription(BindingAttribute);

            if (bindingDescription != null)
            {
                if (BindingAttribute.SourceType == BindingSourceType.ViewContext)
                    sourceItems = ViewModel.GetPropertyPathValue<IEnumerable<object>>(bindingDescription);
                else
                    sourceItems = ViewModel.Item.GetPropertyPathValue<IEnumerable<object>>(bindingDescription);
            }

            // If no binding description could be built, null is passed on as the new collection.
            if (ListFragment != null)
                ListFragment.UpdateSourceItems(sourceItems);
        }
            
        /// <summary>
        /// The last subscribed Item and the Item current at disposal are unsubscribed. Removing a
        /// handler that was never added is a no-op.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (ViewModel != null)
                {
                    var viewModelItem = ViewModel.Item as INotifyPropertyChanged;

                    if (viewModelItem != null)
                        viewModelItem.PropertyChanged -= OnItemChanged;

                    if (_subscribedItem != null)
                        _subscribedItem.PropertyChanged -= OnItemChanged;

                    // Both view model handlers are removed: OnItemChanged covers the ViewContext
                    // source, and OnViewModelPropertyChanged covers Item reassignment.
                    ViewModel.PropertyChanged -= OnItemChanged;
                    ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
                }

                if (ListFragment != null)
                {
                    // Only the reference is dropped; no fragment transaction runs here.
                    ListFragment = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}
