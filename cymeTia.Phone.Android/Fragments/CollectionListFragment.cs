/*
 * Android screens for a checkout flow, each binding one view model to either a recycler list
 * (plain or searchable) or a form. Every fragment has two constructors, a parameterless one and
 * the (IntPtr, JniHandleOwnership) one used when the runtime wraps an existing Java object. Both
 * call InitializePresenter, which hands ConfigurePresenter a lambda that sets options such as
 * DismissOnTap, toolbar and preferred size. List fragments override Initialize, calling
 * base.Initialize before setting interaction mode, single choice and separators. Several fragments
 * watch view-model property changes, either finishing the hosting activity on "Close" or rewriting
 * a form field's title; the classes share no state with each other.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels.CheckOut;
using cyleTec.ViewModels.DialogPresenter;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;
using System.Drawing;

namespace cymeTia.Phone.Android.Fragments
{
	   /// <summary>
	   /// Bindings come from CollectionListBindingProvider through the attribute; the class itself
	   /// only picks the item layout, interaction settings and presenter options.
	   /// </summary>
	   [ImportBinding(typeof(CollectionListBindingProvider))]
    public class CollectionListFragment : Intersoft.Crosslight.Android.v7.RecyclerViewFragment<CollectionListViewModel> {

	/// <summary>
	/// Only the item template is overridden here, so the content layout is whatever the base list
	/// fragment uses.
	/// </summary>
	protected override int ItemLayoutId {
                get {  return Resource.Layout.CollectionListItemTemplateV2; }
        }

        /// <summary>
        /// base.Initialize runs first so the values set below are applied after anything the base
        /// sets, not overwritten by it.
        /// </summary>
        protected override void Initialize ()
        {
            base.Initialize();

                // Navigation mode, unlike the Selection and SelectionWithBinding modes chosen by
                // the other list fragments in this file.
                InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Navigation;
                ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
                base.CellStyle = Intersoft.Crosslight.Android.v7.CellStyle.Default;
            
        }

        /// <summary>
        /// Both constructors call InitializePresenter, so the presenter options hold whether the
        /// fragment is created from managed code or re-wrapped from a Java handle.
        /// </summary>
        public CollectionListFragment() : base() {
            InitializePresenter();
        }
        public CollectionListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();
        }
        /// <summary>
        /// DismissOnTap is set for every device; only tablets get the fixed 500 by 250 landscape
        /// size, so on phones the presenter keeps its own default size.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                 o.DismissOnTap = true;

                if(AndroidUtility.GetDeviceKind() == Intersoft.Crosslight.DeviceKind.Tablet){
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);

                }
            });
        }
    }

 /// <summary>
 /// Shares PaymentTypeListBindingProvider and CreditCardListItemTemplate with
 /// CustomPaymentTypeListFragment and DebitCardListFragment, so a change to either affects all
 /// three lists.
 /// </summary>
 [ImportBinding(typeof(cyleTec.Core.BindingProviders.PaymentTypeListBindingProvider))]
    public class CreditCardListFragment : Intersoft.Crosslight.Android.v7.RecyclerViewFragment<cyleTec.ViewModels.CheckOut.CreditCardListViewModel> {
        /// <summary>
        /// This list uses the ...RecyclerViewContent layout, while the other payment lists use
        /// MiniBaseHorizontalRecyclerViewForm.
        /// </summary>
        protected override int ContentLayoutId {
            get { return Resource.Layout.MiniBaseHorizontalRecyclerViewContent; }
        }
        protected override int ItemLayoutId {
            get { return Resource.Layout.CreditCardListItemTemplate; }
        }

        /// <summary>
        /// Selection mode with single choice: one card can be picked at a time; separators are
        /// drawn between rows.
        /// </summary>
        protected override void Initialize ()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
            base.ShowSeparator = true;
        }

        public CreditCardListFragment() : base() {
            InitializePresenter();
        }
        public CreditCardListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();
        }
        /// <summary>
        /// Unlike CollectionListFragment, the 500 by 250 landscape size is applied on all device
        /// kinds, not just tablets.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                 o.DismissOnTap = true;
                 o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
            });
        }


        /// <summary>
        /// The base handler runs first so normal binding updates still happen; a change
        /// notification named "Close" then finishes the hosting Activity. The name is a string
        /// literal, so if the view model raises it under another name the screen simply stays open.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            if(e.PropertyName == "Close"){
                this.Activity.Finish();
            }
        }
    }

    /// <summary>
    /// Searchable variant of the list fragment; bindings come from
    /// CustomerDiscountListBindingProvider.
    /// </summary>
    [ImportBinding(typeof(CustomerDiscountListBindingProvider))]
    public class CustomerDiscountListFragment : Intersoft.Crosslight.Android.v7.SearchableRecyclerViewFragment<CustomerDiscountListViewModel> {
        /// <summary>
        /// Content and item layouts are both overridden, the content using the same form layout as
        /// the custom payment and debit card lists.
        /// </summary>
        protected override int ContentLayoutId { get { return Resource.Layout.MiniBaseHorizontalRecyclerViewForm; } }

		protected override int ItemLayoutId {
		get { return Resource.Layout.CustomerDiscountListItemTemplate; }
		}

        /// <summary>
        /// Same single-choice Selection setup as the card lists, with separators on.
        /// </summary>
        protected override void Initialize ()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
         	base.ShowSeparator = true;
        }
        public CustomerDiscountListFragment() : base() {
            InitializePresenter();
        }
        public CustomerDiscountListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();
        }
        /// <summary>
        /// DismissOnTap applies everywhere; the fixed landscape size is added only when the device
        /// reports itself as a tablet.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                  o.DismissOnTap = true;
                
                   if(AndroidUtility.GetDeviceKind() == Intersoft.Crosslight.DeviceKind.Tablet){
                        o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                    }
            });


           
        }
    }

    /// <summary>
    /// Same binding provider, item template, layouts and Initialize settings as
    /// DebitCardListFragment; only the view model type differs.
    /// </summary>
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.PaymentTypeListBindingProvider))]
    public class CustomPaymentTypeListFragment : Intersoft.Crosslight.Android.v7.RecyclerViewFragment<CustomPaymentTypeListViewModel> {
         protected override int ContentLayoutId {
            get { return Resource.Layout.MiniBaseHorizontalRecyclerViewForm; }
        }
        protected override int ItemLayoutId {
            get { return Resource.Layout.CreditCardListItemTemplate; }
        }

        protected override void Initialize ()
        {
            base.Initialize();

            InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
            base.ShowSeparator = true;
            
        }
        public CustomPaymentTypeListFragment() : base() {
            InitializePresenter();
        }
        public CustomPaymentTypeListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();
        }
        /// <summary>
        /// The landscape size is set for all devices, as in the card list fragments.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                 o.DismissOnTap = true;
                 o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
            });
        }

        /// <summary>
        /// Finishes the hosting Activity when the view model raises "Close"; other property names
        /// only go through the base handler.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            if(e.PropertyName == "Close"){
                this.Activity.Finish();
            }
        }
    }

    /// <summary>
    /// Debit card list reusing the credit card item template and the shared payment type binding
    /// provider.
    /// </summary>
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.PaymentTypeListBindingProvider))]
    public class DebitCardListFragment : Intersoft.Crosslight.Android.v7.RecyclerViewFragment<DebitCardListViewModel> {
        protected override int ContentLayoutId {
            get { return Resource.Layout.MiniBaseHorizontalRecyclerViewForm; }
        }
        protected override int ItemLayoutId {
            get { return Resource.Layout.CreditCardListItemTemplate; }
        }

        protected override void Initialize ()
        {
            base.Initialize();
            // No blank line separates this from base.Initialize, but the order is the same as
            // elsewhere: base first, then the list settings.
            InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
                base.ShowSeparator = true;
        }

        public DebitCardListFragment() : base() {
            InitializePresenter();
        }
        public DebitCardListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();
        }

        /// <summary>
        /// Unconditional 500 by 250 landscape size with dismiss on tap.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                 o.DismissOnTap = true;
                 o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
            });
        }

        /// <summary>
        /// Same "Close" handling as the other payment lists: base handler, then Activity.Finish on
        /// a matching name.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            if(e.PropertyName == "Close"){
                this.Activity.Finish();
            }
        }
    }
	 /// <summary>
	 /// Form fragment with no Initialize override; separators are switched on from
	 /// InitializePresenter, that is, during construction.
	 /// </summary>
	 public class AddCustomerFragment : Intersoft.Crosslight.Android.v7.FormFragment<AddCustomerViewModel> {


        public AddCustomerFragment() : base() {
            InitializePresenter();
        }
        public AddCustomerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        /// <summary>
        /// ShowSeparator is set after ConfigurePresenter inside the constructor path, so it is
        /// already true before the fragment initializes.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;
            });

            base.ShowSeparator = true;
        }

        /// <summary>
        /// Supplies FormSeparatorTemplate as the separator row layout, which this fragment turns on
        /// through ShowSeparator.
        /// </summary>
        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }



    }
    /// <summary>
    /// Form fragment that, besides the usual presenter and separator setup, keeps one switch title
    /// in step with the view model's AdditionalCharge.
    /// </summary>
    public class AdditionalChargeListFragment : Intersoft.Crosslight.Android.v7.FormFragment<AdditionalChargeListViewModel> {
      public AdditionalChargeListFragment() : base() {
            InitializePresenter();
        }
        public AdditionalChargeListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        /// <summary>
        /// Same construction-time setup as AddCustomerFragment: dismiss on tap, then separators on.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;
            });

            base.ShowSeparator = true;
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }

         /// <summary>
         /// When AdditionalCharge changes, the "ApplyDiscount" switch gets a new title built from
         /// the "ApplyAdditionalCharge" resource format, with the charge Name as argument {0} and
         /// Value as {1}. For example, a format of "Apply {0} ({1})" with Name "Service" and Value
         /// 10 gives "Apply Service (10)". Any missing piece along the way leaves the title as it
         /// was.
         /// </summary>
         protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "AdditionalCharge") {
                // Form is null until the form has been built, so a change arriving earlier is
                // ignored.
                if(this.Form != null){
                    // FirstOrDefault yields null when the form has no property named
                    // "ApplyDiscount", which the next check handles.
                    var applyDiscount = this.Form.GetProperties().Where(o=>o.PropertyName == "ApplyDiscount").FirstOrDefault();
                    if(applyDiscount != null){
                        // The as-cast gives null if the property's view is not a SwitchWidget, so
                        // other widget kinds are skipped rather than throwing.
                        var su = applyDiscount.View as Intersoft.Crosslight.Android.v7.FormBuilders.SwitchWidget;
                        // Every object used in the format call is checked first, including the
                        // resource source and the charge, so a null charge does not throw on Name
                        // or Value.
                        if(su != null && su.TitleText != null && this.ViewModel != null && this.ViewModel.AdditionalCharge != null && this.ViewModel.Resources != null){
                            su.TitleText.SetText(string.Format(this.ViewModel.Resources.GetString("ApplyAdditionalCharge")
                                    ,this.ViewModel.AdditionalCharge.Name, this.ViewModel.AdditionalCharge.Value), TextView.BufferType.Normal);
                        }
                    }
                }
            }
        }
 

    }
    /// <summary>
    /// Address entry form with the same setup as AddCustomerFragment: dismiss on tap and separators
    /// set at construction time.
    /// </summary>
    public class AddNewCustomerAddressFragment : Intersoft.Crosslight.Android.v7.FormFragment<AddCustomerAddressViewModel> {


        public AddNewCustomerAddressFragment() : base() {
            InitializePresenter();
        }
        public AddNewCustomerAddressFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;
                
            });
            
            base.ShowSeparator = true;
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }
    /// <summary>
    /// Like AddCustomerFragment, but the presenter also shows a toolbar.
    /// </summary>
    public class AddNewCustomerFragment : Intersoft.Crosslight.Android.v7.FormFragment<AddNewCustomerViewModel> {


        public AddNewCustomerFragment() : base() {
            InitializePresenter();
        }
        public AddNewCustomerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        /// <summary>
        /// ShowToolbar is set here and in CustomerListFragment only.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;
                o.ShowToolbar = true;
    
            });

            base.ShowSeparator = true;
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }

    }
    /// <summary>
    /// Searchable list with no ItemLayoutId override, so rows use the base item layout while the
    /// content uses the shared horizontal form layout.
    /// </summary>
    [ImportBinding(typeof(AppliedPromotionListBindingProvider))]
    public class AppliedPromotionListFragment : Intersoft.Crosslight.Android.v7.SearchableRecyclerViewFragment<AppliedPromotionListViewModel> {
        protected override int ContentLayoutId { get { return Resource.Layout.MiniBaseHorizontalRecyclerViewForm; } }

		protected override void Initialize ()
        {
            base.Initialize();

            // SelectionWithBinding, as in CustomerListFragment, where the payment lists use plain
            // Selection.
            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.SelectionWithBinding;
            ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
            base.CellStyle = Intersoft.Crosslight.Android.v7.CellStyle.Default;
         	base.ShowSeparator = true;
        }
        public AppliedPromotionListFragment() : base() {
            InitializePresenter();
        }
        public AppliedPromotionListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();
        }
        /// <summary>
        /// Dismiss on tap for all devices; the 500 by 250 landscape size only on tablets.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                  o.DismissOnTap = true;
                
                   if(AndroidUtility.GetDeviceKind() == Intersoft.Crosslight.DeviceKind.Tablet){
                        o.DismissOnTap = true;
                        o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                    }
                 });
        }
    }
    /// <summary>
    /// Form fragment bound through OverridePriceBindingProvider to OveerridePriceViewModel, shown
    /// in the vertical mini form layout and closed on "Close".
    /// </summary>
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.OverridePriceBindingProvider))]
    public class OverridePriceFragment : Intersoft.Crosslight.Android.v7.FormFragment<OveerridePriceViewModel> {
     

        public OverridePriceFragment() : base() {
            InitializePresenter();
        }
        public OverridePriceFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;
            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }

        /// <summary>
        /// MiniBaseVerticalFormLayout is also the content layout of DiscountInputFragment.
        /// </summary>
        protected override int ContentLayoutId {
            get { return Resource.Layout.MiniBaseVerticalFormLayout; }
        }

        /// <summary>
        /// As in the list fragments, a "Close" notification ends the hosting Activity after the
        /// base handler has run.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            if(e.PropertyName == "Close"){
                this.Activity.Finish();
            }
        }
    }
    /// <summary>
    /// Plain input form: dismiss on tap and the shared separator template, with no Initialize or
    /// property-change overrides.
    /// </summary>
    public class OvoInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<OvoInputViewModel> {


        public OvoInputFragment() : base() {
            InitializePresenter();
        }
        public OvoInputFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }
    /// <summary>
    /// Same minimal form setup as OvoInputFragment.
    /// </summary>
    public class CashInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<CashInputViewModel> {


        public CashInputFragment() : base() {
            InitializePresenter();
        }
        public CashInputFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
           void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }

 

    }
    /// <summary>
    /// Separators are turned on in Initialize after base.Initialize, rather than at construction
    /// time as in AddCustomerFragment.
    /// </summary>
    public class CreditCardInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<CreditCardInputViewModel> {


        public CreditCardInputFragment() : base() {
            InitializePresenter();
        }
        public CreditCardInputFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }

         /// <summary>
         /// Calling base.Initialize first keeps the base setup intact before ShowSeparator is
         /// changed.
         /// </summary>
         protected override void Initialize()
        {
            base.Initialize();
            base.ShowSeparator = true;
        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }

    }

    /// <summary>
    /// Searchable customer list bound through CustomerListBindingProvider, with its own item
    /// template and two toolbar items.
    /// </summary>
    [ImportBinding(typeof(CustomerListBindingProvider))]
    public class CustomerListFragment : Intersoft.Crosslight.Android.v7.SearchableRecyclerViewFragment<CustomerListViewModel> {
        protected override int ContentLayoutId { get { return Resource.Layout.MiniBaseHorizontalRecyclerViewForm; } }
		protected override int ItemLayoutId {
		get { return Resource.Layout.CustomerListItemTemplateV2; }
		}
        /// <summary>
        /// base.Initialize must run before AddBarItem so the items are added to an initialized
        /// fragment, and before the mode settings so they are not reset.
        /// </summary>
        protected override void Initialize ()
        {
            base.Initialize();
			
                this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.SelectionWithBinding;
                ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
                base.CellStyle = Intersoft.Crosslight.Android.v7.CellStyle.Default;
                // Two bar items are added: "AddButton" typed Add and "SearchButton" typed Filter.
                base.AddBarItem(new Intersoft.Crosslight.Android.v7.BarItem("AddButton", Intersoft.Crosslight.CommandItemType.Add));
                base.AddBarItem(new Intersoft.Crosslight.Android.v7.BarItem("SearchButton", Intersoft.Crosslight.CommandItemType.Filter));
                 base.ShowSeparator = true;
           
        }
        public CustomerListFragment() : base() {
            InitializePresenter();
        }
        public CustomerListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();
        }
        /// <summary>
        /// Shows a toolbar and sizes the presenter by percentage, 80 by 80, on every device kind
        /// instead of a fixed pixel size.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                  o.ShowToolbar = true;
                  o.DismissOnTap = true;
                o.PreferredContentPercentage = new Size(80, 80);
                });

           
        }

        /// <summary>
        /// Finishes the hosting Activity when the view model raises "Close".
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            if(e.PropertyName == "Close"){
                this.Activity.Finish();
            }
        }
    }

     /// <summary>
     /// Form whose single "Input" field takes its title from the view model's InputCaption.
     /// </summary>
     public class CustomPaymentInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<CustomPaymentInputViewModel> {


        public CustomPaymentInputFragment() : base() {
            InitializePresenter();
        }
        public CustomPaymentInputFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
         void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }
        /// <summary>
        /// When InputCaption changes, the "Input" form property is looked up and its view's title
        /// text set to the new caption. Nothing happens if the form is not built yet, the property
        /// is absent, or its view is not a FormComponentBase.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "InputCaption") {
                if(this.Form != null){
                    var input = this.Form.GetProperties().FirstOrDefault(o=>o.PropertyName == "Input");
                    if(input != null){

                        // The cast targets FormComponentBase, a broader type than the SwitchWidget
                        // used in AdditionalChargeListFragment, so any form component view
                        // qualifies.
                        var su = input.View as Intersoft.Crosslight.Android.Views.FormComponentBase;

                        if(su != null){

                            su.TitleText.Text = base.ViewModel.InputCaption;
                        
                          }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Bound through CustomFormFragmentBindingProvider and shown in the vertical mini form layout.
    /// </summary>
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.CustomFormFragmentBindingProvider))]
    public class DiscountInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<DiscountInputViewModel> {
        protected override int ContentLayoutId { get { return Resource.Layout.MiniBaseVerticalFormLayout; } }


        public DiscountInputFragment() : base() {
            InitializePresenter();
        }
        public DiscountInputFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        /// <summary>
        /// Dismiss on tap and percentage sizing for every device, then separators on at
        /// construction time.
        /// </summary>
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;
                // Width is given as 90; the height is passed as -1 rather than a positive
                // percentage, unlike the 80 by 80 used for the customer list.
                o.PreferredContentPercentage = new System.Drawing.Size(90, -1);
            });

            base.ShowSeparator = true;
        }

 
        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }
    }
    /// <summary>
    /// Separators are enabled in Initialize after base.Initialize, as in CreditCardInputFragment.
    /// </summary>
    public class EditQuantityFragment : Intersoft.Crosslight.Android.v7.FormFragment<EditQuantityViewModel> {


        public EditQuantityFragment() : base() {
            InitializePresenter();
        }
        public EditQuantityFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
          void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;

            });
        }

       protected override void Initialize()
        {
            base.Initialize();
            base.ShowSeparator = true;
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }
    /// <summary>
    /// Plain input form with dismiss on tap and the shared separator template.
    /// </summary>
    public class EmailInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<EmailInputViewModel> {


        public EmailInputFragment() : base() {
            InitializePresenter();
        }
        public EmailInputFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = true;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }
    /// <summary>
    /// DismissOnTap is false here; the four CyleTecPay fragments are the only ones in this file
    /// with it turned off.
    /// </summary>
    public class CyleTecPayInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<CyleTecPayInputViewModel> {


        public CyleTecPayInputFragment() : base() {
            InitializePresenter();
        }
        public CyleTecPayInputFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = false;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }
    /// <summary>
    /// Same setup as CyleTecPayInputFragment, with DismissOnTap off.
    /// </summary>
    public class CyleTecPayFailedFragment : Intersoft.Crosslight.Android.v7.FormFragment<CyleTecPayFailedViewModel> {


        public CyleTecPayFailedFragment() : base() {
            InitializePresenter();
        }
        public CyleTecPayFailedFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = false;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }

    /// <summary>
    /// DismissOnTap is off, like the other CyleTecPay fragments; only the view model type differs.
    /// </summary>
    public class CyleTecPayInstructionFragment : Intersoft.Crosslight.Android.v7.FormFragment<CyleTecPayInstructionViewModel> {


        public CyleTecPayInstructionFragment() : base() {
            InitializePresenter();
        }
        public CyleTecPayInstructionFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
        void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = false;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }
    /// <summary>
    /// DismissOnTap off, plus the shared separator template.
    /// </summary>
    public class CyleTecPayProcessingFragment : Intersoft.Crosslight.Android.v7.FormFragment<CyleTecPayProcessingViewModel> {


        public CyleTecPayProcessingFragment() : base() {
            InitializePresenter();
        }
        public CyleTecPayProcessingFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
             InitializePresenter();

        }
         void InitializePresenter() {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = false;

            });
        }

        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.FormSeparatorTemplate;
            }
        }


    }

}
