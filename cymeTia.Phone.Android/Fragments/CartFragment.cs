/*
 * Shows the cart's order lines in a recycler list and builds a footer of totals rows below it in
 * code: additional charges, promotion, discount, subtotal, tax and rounding. The footer is created
 * once the view exists and rebuilt when the view model raises "GenerateLayout". RefreshBinding
 * fills it in when the container-resolved OrderViewModel raises "RefreshBinding". Additional
 * charge rows are made on demand for each charge id and kept in three dictionaries, one per
 * position, so later refreshes edit existing rows instead of adding new ones. Tappable footer rows
 * lay a transparent button over their text, and its click runs an OrderViewModel command; handlers
 * are detached before rebuilds and on dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using AndroidTransitionMode = Intersoft.Crosslight.Android.TransitionMode;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using ListContextualToolbarSettings = Intersoft.Crosslight.Android.v7.ListContextualToolbarSettings;
using BarItem = Intersoft.Crosslight.Android.v7.BarItem;
using ContextualMode = Intersoft.Crosslight.Android.v7.ContextualMode;
using EditAction = Intersoft.Crosslight.Android.v7.ComponentModels.EditAction;
using Thickness = Intersoft.Crosslight.Android.v7.ComponentModels.Thickness;
using Size = System.Drawing.Size;
using AppContext = Intersoft.AppFramework.Container;
using cyleTec.Core;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using cyleTec.Converters;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Every construction path hosts the fragment as a modal dialog. List rows choose between two
    /// cell layouts through the template selector set in Initialize. The footer rows are built by
    /// hand from views rather than inflated from a layout file.
    /// </summary>
    [ImportBinding(typeof(ExpressCartBindingProvider))]
    public class CartFragment : RecyclerViewFragment<ExpressCartViewModel>
    {
        /// <summary>
        /// Each of the three constructors ends with InitializePresenter, so the dialog presentation
        /// is configured whether the fragment is created in code, created with a view model, or
        /// wrapped around an existing Java instance.
        /// </summary>
        public CartFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// The Xamarin.Android runtime uses this constructor when it wraps an existing Java object,
        /// and that instance needs the same presenter settings as one created in code.
        /// </summary>
        public CartFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public CartFragment(ExpressCartViewModel viewModel)
            : base(viewModel)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Returning false keeps the action bar's up button hidden while the cart is shown.
        /// </summary>
        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Set as the first step of Dispose and read by the delayed callback queued in OnResume,
        /// which can run after the fragment has been disposed.
        /// </summary>
        private bool IsDisposed { get; set; }
        /// <summary>
        /// Created in Initialize as a list loader and shared by every bound row; its settings
        /// object is left at its defaults.
        /// </summary>
        private ImageLoader CartImageLoader { get; set; }
        private ImageLoaderSettings CartImageLoaderSettings { get; set; }
        /// <summary>
        /// Resolved from the app container on every read rather than cached. This is a separate
        /// path from ViewModel.OrderViewModel, and RefreshBinding reads from both.
        /// </summary>
        private OrderViewModel OrderViewModel
        {
            get { return AppContext.Current.Resolve<OrderViewModel>(); }
        }
        /// <summary>
        /// These are the list's header, item and footer cell layouts plus the fragment's own
        /// content layout. The content layout must contain the cart_footer_view container that
        /// OnViewCreated looks up.
        /// </summary>
        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.CellHeader; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.CellCart; }
        }

        protected override int FooterLayoutId
        {
            get { return Resource.Layout.CellFooter; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.FragmentCart; }
        }

        //footer controls
        public LinearLayout CartFooterLayout { get; set; }
        /// <summary>
        /// These views are created by the Generate*Layout methods and replaced on each
        /// GenerateFooterItem call. Each FrameLayout stacks a text row under a transparent button
        /// so the whole row responds to taps. PromotionButtonLayout and PromotionButton are created
        /// only when promotions are not applied automatically.
        /// </summary>
        public FrameLayout PromotionFrameLayout { get; set; }
        public LinearLayout PromotionButtonLayout { get; set; }
        public Button PromotionButton { get; set; }
        public FrameLayout DiscountFrameLayout { get; set; }
        public LinearLayout DiscountTextLayout { get; set; }
        public TextView DiscountTextLabel { get; set; }
        public TextView DiscountValueLabel { get; set; }
        public LinearLayout DiscountButtonLayout { get; set; }
        public Button DiscountButton { get; set; }
        public LinearLayout SubtotalTextLayout { get; set; }
        public TextView SubtotalTextLabel { get; set; }
        public TextView SubtotalValueLabel { get; set; }
        public FrameLayout TaxFrameLayout { get; set; }
        public LinearLayout TaxTextLayout { get; set; }
        public TextView TaxTextLabel { get; set; }
        public TextView TaxValueLabel { get; set; }
        public LinearLayout TaxButtonLayout { get; set; }
        public Button TaxButton { get; set; }
        public LinearLayout PromotionTextLayout { get; set; }
        public TextView PromotionTextLabel { get; set; }
        public TextView PromotionValueLabel { get; set; }
        public LinearLayout OrderAdditionalChargeTextLayout { get; set; }
        /// <summary>
        /// Holds the rows for charges positioned at the order level, keyed by AdditionalChargeId.
        /// All three dictionaries are created in OnViewCreated and emptied whenever their container
        /// views are cleared, so an entry exists only while its row is in the footer.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualOrderAdditionalLayoutDictionary { get; set; }
        public LinearLayout SubtotalAdditionalChargeTextLayout { get; set; }
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualSubtotalAdditionalLayoutDictionary { get; set; }
        public LinearLayout TotalAdditionalChargeTextLayout { get; set; }
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualTotalAdditionalLayoutDictionary { get; set; }
        public LinearLayout RoundingTextLayout { get; set; }
        public TextView RoundingTextLabel { get; set; }
        public TextView RoundingValueLabel { get; set; }

        /// <summary>
        /// Creates or updates the footer row for one additional charge. A charge id not yet in the
        /// matching dictionary gets a fresh row, and the Generate method writes the name and amount
        /// itself. For a known id, the stored labels are rewritten instead. Example: a "subtotal"
        /// charge seen on two refreshes gets a row on the first refresh and only a label update on
        /// the second.
        /// </summary>
        private void HandleAdditionalChargeBinding(OrderProperty property)
        {
            if (property.AdditionalCharge == null)
                return;

            CurrencyFormatConverter formatCurrency = new CurrencyFormatConverter();
            TextView titleLabel = null;
            TextView valueLabel = null;

            // Compared with ==, so the position must be exactly "order", "subtotal" or "final",
            // case included. "order" rows sit above the promotion row, "subtotal" rows after
            // discount and "final" rows after tax. Any other value gets no row.
            if (property.AdditionalCharge.Position == "order")
            {
                if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                {
                    //add new row
                    GenerateIndividualOrderAdditionalChargeLayout(property);       
                }
                else
                {
                    //edit existing row
                    titleLabel = IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                    valueLabel = IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                }
            }
            else if (property.AdditionalCharge.Position == "subtotal")
            {
                if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                {
                    //add new row
                    GenerateIndividualSubtotalAdditionalChargeLayout(property);
                }
                else
                {
                    //edit existing row
                    titleLabel = IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                    valueLabel = IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                }
            }
            else if (property.AdditionalCharge.Position == "final")
            {
                if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                {
                    //add new row
                    GenerateIndividualTotalAdditionalChargeLayout(property);
                }
                else
                {
                    //edit existing row
                    titleLabel = IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                    valueLabel = IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                }
            }

            // Both labels stay null on the add path, so only an existing row is rewritten here; a
            // newly generated row already carries the same text.
            if (titleLabel != null)
                titleLabel.Text = property.Name;
            if (valueLabel != null)
                valueLabel.Text = formatCurrency.Convert(property.Amount, false);
        }

        /// <summary>
        /// Maps each additional-charge property to the transparent button over its row, so a click
        /// can be traced back to the property. RefreshBinding creates this map lazily and must do
        /// so before any Generate*AdditionalChargeLayout call, since those methods add to it. Each
        /// property can be a key once until the map is cleared.
        /// </summary>
        private Dictionary<OrderProperty, Button> AdditionalChargeButtonDictionary { get; set; }

        /// <summary>
        /// Copies the order's current texts and amounts into the footer labels and visibilities,
        /// then adds or updates one row per additional charge and wires their buttons. It assumes
        /// GenerateFooterItem has already created every footer view. Amounts are formatted with
        /// CurrencyFormatConverter, and discount and promotion values with DiscountAmountConverter.
        /// </summary>
        private void RefreshBinding()
        {
            CurrencyFormatConverter formatCurrency = new CurrencyFormatConverter();
            DiscountAmountConverter formatDiscountAmount = new DiscountAmountConverter();

            // Runs only when both the fragment's ViewModel and its OrderViewModel are set. Inside,
            // TaxInclusive, the app settings and the visibility flags are read through the
            // container-resolved OrderViewModel property, while texts and amounts come from
            // ViewModel.OrderViewModel. A tax-inclusive order hides the whole tax row with Gone,
            // so it takes no space.
            if (ViewModel != null && ViewModel.OrderViewModel != null)
            {
                //footer visibility binding
                if (OrderViewModel.Order.TaxInclusive)
                    TaxFrameLayout.Visibility = ViewStates.Gone;
                else
                    TaxFrameLayout.Visibility = ViewStates.Visible;

                DiscountTextLabel.Text = ViewModel.OrderViewModel.DiscountText;
                DiscountValueLabel.Text = formatDiscountAmount.Convert(ViewModel.OrderViewModel.DiscountValue, false);
                SubtotalValueLabel.Text = formatCurrency.Convert(ViewModel.OrderViewModel.SubtotalPrice, false);
                TaxTextLabel.Text = ViewModel.OrderViewModel.TaxText;
                TaxValueLabel.Text = formatCurrency.Convert(ViewModel.OrderViewModel.TaxValue, false);
                // With manual promotions the promotion row is always shown so its button can be
                // tapped. With automatic promotions, or when GeneralSettings is null, the row
                // follows PromotionLabelVisible.
                if (OrderViewModel.CommerceAppSettings.GeneralSettings != null &&
                    !OrderViewModel.CommerceAppSettings.GeneralSettings.ApplyPromotionAutomatically)
                {
                    PromotionFrameLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    PromotionFrameLayout.Visibility = OrderViewModel.PromotionLabelVisible ? ViewStates.Visible : ViewStates.Gone;
                }
                PromotionTextLabel.Text = ViewModel.OrderViewModel.PromotionText;
                PromotionValueLabel.Text = formatDiscountAmount.Convert(ViewModel.OrderViewModel.PromotionPrice, false);
                // The rounding row and the order-level charge container follow flags from the view
                // model; the subtotal and final charge containers have no visibility switch here.
                RoundingTextLayout.Visibility = OrderViewModel.RoundingVisible ? ViewStates.Visible : ViewStates.Gone;
                RoundingValueLabel.Text = formatCurrency.Convert(ViewModel.OrderViewModel.RoundingValue, false);
                OrderAdditionalChargeTextLayout.Visibility = OrderViewModel.OrderAdditionalChargeLayoutVisible ? ViewStates.Visible : ViewStates.Gone;

                //additional chargee binding
                if (AdditionalChargeButtonDictionary == null)
                    AdditionalChargeButtonDictionary = new Dictionary<OrderProperty, Button>();

                //generate layout for respective properties
                foreach (OrderProperty property in ViewModel.OrderViewModel.Order.Properties)
                {
                    // Only properties typed "additional_charge" with a loaded AdditionalCharge
                    // produce rows; other property types are skipped.
                    if (property.Type == "additional_charge" && property.AdditionalCharge != null)
                    {
                        HandleAdditionalChargeBinding(property);
                    }
                }

                //make buttons clickable
                foreach (Button button in AdditionalChargeButtonDictionary.Values)
                {
                    // Removing the handler before adding it keeps exactly one handler per button
                    // however many refreshes run. After three refreshes, a tap still calls the
                    // click handler once.
                    button.Click -= OrderAdditionalChargeButton_Click;
                    button.Click += OrderAdditionalChargeButton_Click;
                }
            }
        }

        //clear individual additional charge layouts
        private void ClearAdditionalCharge()
        {
            // Runs on the "ReloadData" notification. It removes every charge row from the three
            // containers but leaves the containers in the footer. Because the ids are gone from
            // the dictionaries, the next RefreshBinding recreates the rows.
            OrderAdditionalChargeTextLayout.RemoveAllViews();
            SubtotalAdditionalChargeTextLayout.RemoveAllViews();
            TotalAdditionalChargeTextLayout.RemoveAllViews();

            IndividualOrderAdditionalLayoutDictionary.Clear();
            IndividualSubtotalAdditionalLayoutDictionary.Clear();
            IndividualTotalAdditionalLayoutDictionary.Clear();
            // The rows' buttons go with them, or the next rows of the same charges cannot be added.
            if (AdditionalChargeButtonDictionary != null)
                AdditionalChargeButtonDictionary.Clear();
        }

        /// <summary>
        /// Builds one order-level charge row and appends it to OrderAdditionalChargeTextLayout. The
        /// row is a vertical stack of a horizontal name/value line and a thin separator under it.
        /// That stack is wrapped in a FrameLayout with a transparent full-size button on top, so
        /// the whole row is tappable. The labels are stored under the charge id for later updates,
        /// and the button goes into AdditionalChargeButtonDictionary, which must already exist.
        /// </summary>
        public void GenerateIndividualOrderAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter formatCurrency = new CurrencyFormatConverter();       

            // These two variables are reused below, first for the separator's thickness and
            // margins and then for the frame height, so their values change as the method runs.
            var labelTextSize = Activity.ConvertDpToPixel(32f);
            var singlePadding = Activity.ConvertDpToPixel(16);

            //top layout
            var topLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
            };

            //additional charge row
            var additionalChargeRow = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            additionalChargeRow.SetVerticalGravity(GravityFlags.CenterVertical);
            // The name/value line has a fixed height of 32 units, and its children are centred
            // vertically within it.
            additionalChargeRow.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize);

            //additional charge text
            var additionalChargeLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };

            //additional charge value
            var additionalChargeValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            // The title label has Weight 1, so it takes all the width the value label leaves and
            // pushes the value to the right edge. The value is drawn in black; the title gets the
            // theme colour further down.
            additionalChargeValueLabel.SetTextColor(global::Android.Graphics.Color.Black);

            //additional charge label
            if (property != null)
                additionalChargeLabel.Text = property.Name;
            else if (ViewModel != null)
                additionalChargeLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText");
            
            //additional charge value
            additionalChargeValueLabel.Text = (property != null) ? formatCurrency.Convert(property.Amount, false) : "0";

            // additional charge separator
            labelTextSize = this.Context.ConvertDpToPixel(1);
            // The separator is one unit thick with zero side margins. In order-level rows it is
            // added after the name/value line, so it sits under the text; subtotal and final rows
            // put it above the text instead.
            singlePadding = this.Context.ConvertDpToPixel(0);
            var subtotalAdditionalChargeLine = new View(Activity);
            var subtotalAdditionalChargeLineLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelTextSize) { LeftMargin = singlePadding, RightMargin = singlePadding, Gravity = GravityFlags.Bottom };
            subtotalAdditionalChargeLine.LayoutParameters = subtotalAdditionalChargeLineLayoutParams;
            subtotalAdditionalChargeLine.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220)); //change color

            //add view to layout
            additionalChargeRow.AddView(additionalChargeLabel);
            additionalChargeRow.AddView(additionalChargeValueLabel);
            topLayout.AddView(additionalChargeRow);
            topLayout.AddView(subtotalAdditionalChargeLine);

            // The frame is 33 units tall, which equals the 32-unit text line plus the 1-unit
            // separator stacked in topLayout.
            labelTextSize = Activity.ConvertDpToPixel(33);
            var additionalChargeButtonLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelTextSize),
            };
            // The button fills the frame and is added after topLayout, so the FrameLayout draws it
            // on top and it receives the taps. Its transparent background lets the labels show
            // through.
            var additionalChargeBtn = new Button(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
            };

            additionalChargeBtn.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

            //change color of text
            additionalChargeLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.ThemeColor));

            additionalChargeButtonLayout.AddView(topLayout);
            additionalChargeButtonLayout.AddView(additionalChargeBtn);

            //store controls for later binding update
            var individualAdditionalLayout = new AdditionalChargeItemLayout()
            {
                Container = topLayout,
                TitleLabel = additionalChargeLabel,
                ValueLabel = additionalChargeValueLabel
            };

            // Only a property with a charge id is recorded. The ContainsKey check leaves an
            // earlier entry in place if the same id is generated twice.
            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                        IndividualOrderAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, individualAdditionalLayout);
                }
            }

            // The button is registered here, but it gets its click handler only in
            // RefreshBinding's loop, after all rows have been generated.
            OrderAdditionalChargeTextLayout.AddView(additionalChargeButtonLayout);

            AdditionalChargeButtonDictionary.Add(property, additionalChargeBtn);
        }

        /// <summary>
        /// Creates the empty vertical container for order-level charge rows, with 16-unit side
        /// margins, and appends it to the footer. It must run after CartFooterLayout is found and
        /// before any order-level row is generated, since those rows are added into it.
        /// </summary>
        private void GenerateOrderAdditionalChargeLayout()
        {
            OrderAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical
            };
            var singlePadding = Activity.ConvertDpToPixel(16);
            OrderAdditionalChargeTextLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent) { LeftMargin = singlePadding, RightMargin = singlePadding };

            CartFooterLayout.AddView(OrderAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds a row with the same structure as the order-level version, with two differences:
        /// the separator is placed above the name/value line, and the frame is 32 units tall
        /// instead of 33. The row goes into SubtotalAdditionalChargeTextLayout and its labels into
        /// the subtotal dictionary.
        /// </summary>
        public void GenerateIndividualSubtotalAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter formatCurrency = new CurrencyFormatConverter();

            var labelTextSize = Activity.ConvertDpToPixel(32);
            var singlePadding = Activity.ConvertDpToPixel(16);

            //top layout
            var topLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };

            //additional charge row
            var additionalChargeRow = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            additionalChargeRow.SetVerticalGravity(GravityFlags.CenterVertical);
            additionalChargeRow.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize);

            // additional charge separator
            labelTextSize = Activity.ConvertDpToPixel(1);
            // With zero margins this separator spans the full row width. It is added to topLayout
            // before the text line.
            singlePadding = Activity.ConvertDpToPixel(0);
            var subtotalAdditionalChargeLine = new View(Activity);
            var subtotalAdditionalChargeLineLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelTextSize) { LeftMargin = singlePadding, RightMargin = singlePadding, Gravity = GravityFlags.Bottom };
            subtotalAdditionalChargeLine.LayoutParameters = subtotalAdditionalChargeLineLayoutParams;
            subtotalAdditionalChargeLine.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220)); //change color

            //addtional charge text
            var additionalChargeLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 },
            };

            //additional charge value
            var additionalChargeValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent),
            };
            additionalChargeValueLabel.SetTextColor(global::Android.Graphics.Color.Black);

            //additional charge label
            if (property != null)
                additionalChargeLabel.Text = property.Name;
            else if (ViewModel != null)
                additionalChargeLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText");
            

            //additional charge value
            additionalChargeValueLabel.Text = (property != null) ? formatCurrency.Convert(property.Amount, false) : "0";

            //add view to layout
            additionalChargeRow.AddView(additionalChargeLabel);
            additionalChargeRow.AddView(additionalChargeValueLabel);
            topLayout.AddView(subtotalAdditionalChargeLine);
            topLayout.AddView(additionalChargeRow);

            // Sets the frame height back to 32 units after the variable was used for the separator
            // thickness.
            labelTextSize = Activity.ConvertDpToPixel(32);
            var additionalChargeButtonLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelTextSize),
            };
            var additionalChargeBtn = new Button(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
            };

            additionalChargeBtn.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

            //change color of text
            additionalChargeLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.ThemeColor));

            additionalChargeButtonLayout.AddView(topLayout);
            additionalChargeButtonLayout.AddView(additionalChargeBtn);

            //store controls for later binding update
            var individualAdditionalLayout = new AdditionalChargeItemLayout()
            {
                Container = topLayout,
                TitleLabel = additionalChargeLabel,
                ValueLabel = additionalChargeValueLabel
            };

            // Same rule as for order rows: only a property with a charge id is stored, and an id
            // already present keeps its first entry.
            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                        IndividualSubtotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, individualAdditionalLayout);
                }
            }

            SubtotalAdditionalChargeTextLayout.AddView(additionalChargeButtonLayout);

            // Registers the button for the click lookup. Each property can be a key once until
            // ClearAdditionalCharge or GenerateFooterItem empties the map.
            AdditionalChargeButtonDictionary.Add(property, additionalChargeBtn);
        }

        /// <summary>
        /// Creates the container for subtotal-position rows. The call order in GenerateFooterItem
        /// places it in the footer between the discount row and the first separator.
        /// </summary>
        private void GenerateSubtotalAdditionalChargeLayout()
        {
            SubtotalAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical
            };
            var singlePadding = Activity.ConvertDpToPixel(16);
            SubtotalAdditionalChargeTextLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent) { LeftMargin = singlePadding, RightMargin = singlePadding };

            CartFooterLayout.AddView(SubtotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds a "final"-position charge row: a separator above the name/value line, a 32-unit
        /// frame with a transparent tap button, and labels kept under the charge id in the final
        /// dictionary. The row is appended to TotalAdditionalChargeTextLayout, which sits between
        /// the tax and rounding rows.
        /// </summary>
        public void GenerateIndividualTotalAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter formatCurrency = new CurrencyFormatConverter();

            var labelTextSize = Activity.ConvertDpToPixel(32f);
            var singlePadding = Activity.ConvertDpToPixel(16);

            //top layout
            var topLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
            };

            //additional charge row
            var additionalChargeRow = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            additionalChargeRow.SetVerticalGravity(GravityFlags.CenterVertical);
            additionalChargeRow.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize);

            //additional charge text
            var additionalChargeLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };

            //additional charge value
            var additionalChargeValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent,  LinearLayout.LayoutParams.WrapContent)
            };
            additionalChargeValueLabel.SetTextColor(global::Android.Graphics.Color.Black);

            //additional charge label
            if (property != null)
                additionalChargeLabel.Text = property.Name;
            else if (ViewModel != null)
                additionalChargeLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText");
            
            //additional charge value
            additionalChargeValueLabel.Text = (property != null) ? formatCurrency.Convert(property.Amount, false) : "0";

            // additional charge separator
            labelTextSize = Activity.ConvertDpToPixel(1);
            singlePadding = Activity.ConvertDpToPixel(0);
            var subtotalAdditionalChargeLine = new View(Activity);
            var subtotalAdditionalChargeLineLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelTextSize) { LeftMargin = singlePadding, RightMargin = singlePadding, Gravity = GravityFlags.Bottom };
            subtotalAdditionalChargeLine.LayoutParameters = subtotalAdditionalChargeLineLayoutParams;
            subtotalAdditionalChargeLine.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220)); //change color

            //add view to layout
            additionalChargeRow.AddView(additionalChargeLabel);
            additionalChargeRow.AddView(additionalChargeValueLabel);
            topLayout.AddView(subtotalAdditionalChargeLine);
            topLayout.AddView(additionalChargeRow);

            // Sets the frame height back to 32 units after the separator thickness was stored in
            // the same variable.
            labelTextSize = Activity.ConvertDpToPixel(32f);
            var additionalChargeButtonLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelTextSize),
            };
            var additionalChargeBtn = new Button(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
            };

            additionalChargeBtn.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

            //change color of text
            additionalChargeLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.ThemeColor));

            additionalChargeButtonLayout.AddView(topLayout);
            additionalChargeButtonLayout.AddView(additionalChargeBtn);

            //store controls for later binding update
            var individualAdditionalLayout = new AdditionalChargeItemLayout()
            {
                Container = topLayout,
                TitleLabel = additionalChargeLabel,
                ValueLabel = additionalChargeValueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                        IndividualTotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, individualAdditionalLayout);
                }
            }

            // Appends to the final-position container made by GenerateTotalAdditionalChargeLayout,
            // so that method must have run in the current footer build.
            TotalAdditionalChargeTextLayout.AddView(additionalChargeButtonLayout);

            AdditionalChargeButtonDictionary.Add(property, additionalChargeBtn);
        }

        /// <summary>
        /// Creates the container for final-position rows. GenerateFooterItem calls it after the tax
        /// row and before the rounding row.
        /// </summary>
        private void GenerateTotalAdditionalChargeLayout()
        {
            TotalAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical
            };            
            var singlePadding = Activity.ConvertDpToPixel(16);
            TotalAdditionalChargeTextLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent) { LeftMargin = singlePadding, RightMargin = singlePadding };

            CartFooterLayout.AddView(TotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds the rounding row: a vertical block holding a separator and then a 32-unit line
        /// with the localized "Rounding" title. The value starts at "0" until RefreshBinding writes
        /// the real amount and decides the row's visibility. The row has no button, so it cannot be
        /// tapped.
        /// </summary>
        private void GenerateRoundingLayout()
        {
            var labelTextSize = Activity.ConvertDpToPixel(32);
            var singlePadding = Activity.ConvertDpToPixel(16);
            RoundingTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical
            };
            RoundingTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            RoundingTextLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent) { LeftMargin = singlePadding, RightMargin = singlePadding };

            // second horizontal row
            var roudingRow = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            roudingRow.SetVerticalGravity(GravityFlags.CenterVertical);
            roudingRow.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize);

            //rounding text
            RoundingTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };
            // Without a ViewModel the title stays empty; the other fixed footer titles use the
            // same guard.
            if (ViewModel != null)
                RoundingTextLabel.Text = ViewModel.Resources.GetString("Rounding");
            //rounding value
            RoundingValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            RoundingValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            RoundingValueLabel.Text = "0";

            //separator
            var lineLabelTextSize = Activity.ConvertDpToPixel(1);
            singlePadding = Activity.ConvertDpToPixel(0);
            var subtotalRoundingLine = new View(Activity);
            var subtotalPromotionLineLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, lineLabelTextSize) { LeftMargin = singlePadding, RightMargin = singlePadding, Gravity = GravityFlags.Bottom };
            subtotalRoundingLine.LayoutParameters = subtotalPromotionLineLayoutParams;
            subtotalRoundingLine.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220)); //change color

            roudingRow.AddView(RoundingTextLabel);
            roudingRow.AddView(RoundingValueLabel);

            // The separator is added first and the text line second, so the line appears above the
            // rounding amount.
            RoundingTextLayout.AddView(subtotalRoundingLine);
            RoundingTextLayout.AddView(roudingRow);            

            CartFooterLayout.AddView(RoundingTextLayout);
        }

        /// <summary>
        /// Builds the promotion row in a 33-unit frame: a vertical block with the name/value line
        /// and a separator beneath it. When GeneralSettings exists and promotions are not applied
        /// automatically, a transparent full-size button is layered over the row and the title
        /// takes the theme colour. Otherwise no button is created in this call.
        /// </summary>
        private void GeneratePromotionLayout()
        {
            var labelTextSize = Activity.ConvertDpToPixel(33);
            var singlePadding= Activity.ConvertDpToPixel(16);
            PromotionFrameLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize),
            };

            //layout of promotion layout
            PromotionTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical
            };
            PromotionTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            PromotionTextLayout.LayoutParameters = new FrameLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent) { LeftMargin = singlePadding, RightMargin = singlePadding };

            // second horizontal row
            var promotionLabelTextSize = labelTextSize - 1;
            // The text line's height is the frame height minus one pixel, from the variable
            // computed just above. For a 66-pixel frame, the line gets 65.
            var promotionRow = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            promotionRow.SetVerticalGravity(GravityFlags.CenterVertical);
            promotionRow.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, promotionLabelTextSize);

            //promotion text
            PromotionTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };
            if (ViewModel != null)
                PromotionTextLabel.Text = ViewModel.Resources.GetString("Promotion");
            
            //promotion value
            PromotionValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            PromotionValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            PromotionValueLabel.Text = "0";

            //separator
            var lineLabelTextSize = this.Context.ConvertDpToPixel(1);
            // singlePadding becomes zero here and is reused below as the button layout's side
            // margins. The promotion button therefore spans the full frame width, while the text
            // keeps the 16-unit margins set earlier.
            singlePadding = this.Context.ConvertDpToPixel(0);
            var subtotalPromotionLine = new View(Activity);
            var subtotalPromotionLineLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, lineLabelTextSize) { LeftMargin = singlePadding, RightMargin = singlePadding, Gravity = GravityFlags.Bottom };
            subtotalPromotionLine.LayoutParameters = subtotalPromotionLineLayoutParams;
            subtotalPromotionLine.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220)); //change color

            promotionRow.AddView(PromotionTextLabel);
            promotionRow.AddView(PromotionValueLabel);

            PromotionTextLayout.AddView(promotionRow);
            PromotionTextLayout.AddView(subtotalPromotionLine);

            PromotionFrameLayout.AddView(PromotionTextLayout);

            //add button when apply promotion not automaitcally
            if (OrderViewModel.CommerceAppSettings.GeneralSettings != null &&
                !OrderViewModel.CommerceAppSettings.GeneralSettings.ApplyPromotionAutomatically)
            {
                // This is the same check RefreshBinding uses to force the promotion row visible,
                // so the button is added exactly when the row is always shown.
                PromotionButtonLayout = new LinearLayout(Activity)
                {
                    LayoutParameters = new FrameLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent) { LeftMargin = singlePadding, RightMargin = singlePadding }
                };
                PromotionButton = new Button(Activity)
                {
                    LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent),
                }; ;

                PromotionButton.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                PromotionButtonLayout.AddView(PromotionButton);
                PromotionFrameLayout.AddView(PromotionButtonLayout);

                //change color of text
                PromotionTextLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.ThemeColor));
            }

            // Appended after the order-level charge container, which makes promotion the second
            // entry in the footer.
            CartFooterLayout.AddView(PromotionFrameLayout);
        }

        /// <summary>
        /// Builds the plain subtotal line: a fixed 32-unit horizontal row with the localized
        /// "Subtotal" title and a black value that starts at "0". It has no button, and
        /// RefreshBinding rewrites only the value, not the title.
        /// </summary>
        private void GenerateSubtotalLayout()
        {
            var labelTextSize = Activity.ConvertDpToPixel(32);
            var singlePadding = Activity.ConvertDpToPixel(16);
            SubtotalTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            SubtotalTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            SubtotalTextLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize) { LeftMargin = singlePadding, RightMargin = singlePadding };

            //subtotal text
            SubtotalTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 },
            };
            if (ViewModel != null)
                SubtotalTextLabel.Text = ViewModel.Resources.GetString("Subtotal");
            
            //subtotal value
            SubtotalValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent),
            };
            SubtotalValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            SubtotalValueLabel.Text = "0";

            SubtotalTextLayout.AddView(SubtotalTextLabel);
            SubtotalTextLayout.AddView(SubtotalValueLabel);

            CartFooterLayout.AddView(SubtotalTextLayout);
        }

        /// <summary>
        /// Appends a one-unit light grey line with 16-unit side margins to the footer.
        /// GenerateFooterItem calls it twice, once on each side of the subtotal line.
        /// </summary>
        private void GenerateSeparator()
        {
            var labelTextSize = Activity.ConvertDpToPixel(1f);
            var singlePadding = Activity.ConvertDpToPixel(16);

            // separator
            var separatorLine = new View(Activity);
            var separatorLineLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelTextSize) { LeftMargin = singlePadding, RightMargin = singlePadding };
            separatorLine.LayoutParameters = separatorLineLayoutParams;
            separatorLine.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            CartFooterLayout.AddView(separatorLine);
        }

        /// <summary>
        /// Builds the discount row: a 32-unit frame holding the title/value line with a transparent
        /// full-frame button layered over it. Unlike the promotion row, this button is always
        /// created, so the discount row can always be tapped. RefreshBinding later replaces the
        /// "Discount" title and the "0" value with DiscountText and the formatted DiscountValue.
        /// </summary>
        private void GenerateDiscountLayout()
        {
            var labelTextSize = Activity.ConvertDpToPixel(32);
            var singlePadding = Activity.ConvertDpToPixel(16);
            DiscountFrameLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize),
            };


            //layout of discount value
            DiscountTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            DiscountTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            DiscountTextLayout.LayoutParameters = new FrameLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent) { LeftMargin = singlePadding, RightMargin = singlePadding };

            //discount text
            DiscountTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };

            //change color of text
            DiscountTextLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.ThemeColor));

            if (ViewModel != null)
                DiscountTextLabel.Text = ViewModel.Resources.GetString("Discount");

            //discount value
            DiscountValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            DiscountValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            DiscountValueLabel.Text = "0";


            //layout of button
            DiscountButtonLayout = new LinearLayout(Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent) { LeftMargin = singlePadding, RightMargin = singlePadding }
            };

            //discount button
            DiscountButton = new Button(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent),
            }; ;

            // The background is transparent so the title and value beneath show through while the
            // button still catches the tap.
            DiscountButton.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

            DiscountTextLayout.AddView(DiscountTextLabel);
            DiscountTextLayout.AddView(DiscountValueLabel);

            DiscountButtonLayout.AddView(DiscountButton);

            // The text line is added first and the button layout second; a FrameLayout draws later
            // children on top, which puts the button above the labels.
            DiscountFrameLayout.AddView(DiscountTextLayout);
            DiscountFrameLayout.AddView(DiscountButtonLayout);

            CartFooterLayout.AddView(DiscountFrameLayout);
        }

        /// <summary>
        /// Builds the tax row with the same structure as the discount row: it always has a button
        /// and a theme-coloured title, and RefreshBinding writes its values from TaxText and
        /// TaxValue. RefreshBinding hides the whole frame for tax-inclusive orders, and the button
        /// goes out of reach with it.
        /// </summary>
        private void GenerateTaxLayout()
        {
            var labelTextSize = Activity.ConvertDpToPixel(32);
            var singlePadding = Activity.ConvertDpToPixel(16);
            TaxFrameLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, labelTextSize),
            };

            //layout of tax value
            TaxTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal
            };
            TaxTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            TaxTextLayout.LayoutParameters = new FrameLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent) { LeftMargin = singlePadding, RightMargin = singlePadding };

            //tax text
            TaxTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };

            //change color of text
            TaxTextLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.ThemeColor));

            if (ViewModel != null)
                TaxTextLabel.Text = ViewModel.Resources.GetString("Tax");

            //tax value
            TaxValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            TaxValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            TaxValueLabel.Text = "0";


            //layout of button
            TaxButtonLayout = new LinearLayout(Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent) { LeftMargin = singlePadding, RightMargin = singlePadding }
            };

            //tax button
            TaxButton = new Button(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent),
            }; ;

            TaxButton.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

            TaxTextLayout.AddView(TaxTextLabel);
            TaxTextLayout.AddView(TaxValueLabel);

            TaxButtonLayout.AddView(TaxButton);

            TaxFrameLayout.AddView(TaxTextLayout);
            TaxFrameLayout.AddView(TaxButtonLayout);

            CartFooterLayout.AddView(TaxFrameLayout);
        }

        /// <summary>
        /// Rebuilds the whole footer from scratch and does nothing until OnViewCreated has found
        /// CartFooterLayout. Old button handlers are detached, every footer view is removed, and
        /// the charge dictionaries and button map are emptied. The sections are then recreated, and
        /// handlers go onto the new buttons last. The dictionaries must exist before this runs,
        /// because they are cleared without a null check.
        /// </summary>
        private void GenerateFooterItem()
        {
            if (CartFooterLayout != null)
            {
                //remove button listener
                if (DiscountButton != null)
                    DiscountButton.Click -= DiscountButton_Click;

                if (TaxButton != null)
                    TaxButton.Click -= TaxButton_Click;

                if(PromotionButton != null)
                    PromotionButton.Click -= PromotionButton_Click;

                CartFooterLayout.RemoveAllViews();
                // The old rows go with their containers, so RefreshBinding adds them anew.
                IndividualOrderAdditionalLayoutDictionary.Clear();
                IndividualSubtotalAdditionalLayoutDictionary.Clear();
                IndividualTotalAdditionalLayoutDictionary.Clear();
                if (AdditionalChargeButtonDictionary != null)
                    AdditionalChargeButtonDictionary.Clear();
                // Each call appends to CartFooterLayout, so this order is the order on screen:
                // order charges, promotion, discount, subtotal charges, separator, subtotal,
                // separator, tax, final charges, rounding.
                GenerateOrderAdditionalChargeLayout();
                GeneratePromotionLayout();
                GenerateDiscountLayout();
                GenerateSubtotalAdditionalChargeLayout();
                GenerateSeparator();
                GenerateSubtotalLayout();
                GenerateSeparator();
                GenerateTaxLayout();
                GenerateTotalAdditionalChargeLayout();
                GenerateRoundingLayout();

                // PromotionButton is set only when promotions are applied by hand, hence the null
                // check; the discount and tax buttons are always created by the calls above.
                if (PromotionButton != null)
                    PromotionButton.Click += PromotionButton_Click;

                //add button click function
                DiscountButton.Click += DiscountButton_Click;
                TaxButton.Click += TaxButton_Click;
            }
        }

        /// <summary>
        /// Finds which charge row was tapped by scanning the button map for the sender, then passes
        /// that entry's OrderProperty to ExecuteAdditionalCharge. Because of the ContainsValue
        /// check, a button that is no longer in the map does nothing, and FirstOrDefault always
        /// finds a real entry.
        /// </summary>
        void OrderAdditionalChargeButton_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null && AdditionalChargeButtonDictionary.ContainsValue(btn))
            {
                var item = AdditionalChargeButtonDictionary.Where(o => o.Value == (sender as Button)).FirstOrDefault();

                ViewModel.OrderViewModel.ExecuteAdditionalCharge(item.Key);
            }
        }

        /// <summary>
        /// The promotion, tax and discount buttons each run one OrderViewModel command with a null
        /// argument, reading ViewModel.OrderViewModel at the time of the tap.
        /// </summary>
        void PromotionButton_Click(object sender, EventArgs e)
        {
            ViewModel.OrderViewModel.AppliedPromotionList(null);
        }

        void TaxButton_Click(object sender, EventArgs e)
        {
            ViewModel.OrderViewModel.ExecuteTax(null);
        }

        void DiscountButton_Click(object sender, EventArgs e)
        {
            ViewModel.OrderViewModel.ExecuteDiscount(null);
        }

        /// <summary>
        /// Configures only how the presenter shows this fragment and touches no views, which is why
        /// it can run from the constructors before any view exists.
        /// </summary>
        private void InitializePresenter()
        {
            //load as modal dialog
            this.ConfigurePresenter(o =>
            {
                //support dismiss modal dialog by tapping outside dialog display zone
                o.DismissOnTap = true;
                //set preferred dialog size
                o.PreferredContentPercentage = new Size(80, 70);
                //set dialog presentation style to floating
                o.PresentationStyle = ContentPresentationStyle.Dialog;
                //set dialog edge presentation position
                o.EdgePresentationPosition = EdgePresentationPosition.Anchored;
                // The fragment slides in and grows out on exit, and the toolbar is kept shown.
                o.EnterTransition = AndroidTransitionMode.Slide;
                o.ExitTransition = AndroidTransitionMode.Grow;
                o.ShowToolbar = true;
            });
        }

        /// <summary>
        /// After the base resume, queues an options-menu rebuild on the UI thread with a delay
        /// argument of 500. The queued action checks IsDisposed because it may run after Dispose.
        /// Any exception from looking up the view service or queuing the action is swallowed.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            try
            {
                Intersoft.Crosslight.ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    if(!IsDisposed)
                        this.Activity.InvalidateOptionsMenu();
                }, 500);
            }
            catch { }
        }

        /// <summary>
        /// Sets up list behaviour before views exist: hold-to-edit interaction with single
        /// selection, a check icon for selected rows, the edit actions, the overflow menu items,
        /// the contextual toolbar and the cell template selector. It also subscribes to the
        /// container's OrderViewModel, which Dispose undoes.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.EditHold;

            Appearance.Padding = new Thickness(0, 0, 0, 0);

            SelectorSettings.EnableColorFilter = false;
            SelectorSettings.IconId = Resource.Drawable.vcheck;

            // This subscription is paired with the unsubscribe in Dispose. The handler turns named
            // property notifications into scrolling, footer refresh, charge reset or closing the
            // activity.
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;

            // The titles for the actions and bar items come from the localization service's
            // resource, not from the view model's resources as the footer titles do.
            var localizationService = Intersoft.Crosslight.ServiceProvider.GetService<ILocalizationService>();
            var resource = localizationService.GetResource();

            CartImageLoader = new ImageLoader
            {
                IsListLoader = true,
            };

            CartImageLoaderSettings = new ImageLoaderSettings
            {
            };

            EditingOptions = EditingOptions.Single;

            // Guarded by the count so a repeated Initialize on the same fragment does not list
            // every action twice. Each action pairs a localized title with a colour, except Void,
            // which is built with a boolean flag instead.
            if (EditActions.Count == 0)
            {
                EditActions.Add(new EditAction(resource.GetString("Done"), global::Android.Graphics.Color.Argb(255, 0, 255, 0)));
                EditActions.Add(new EditAction(resource.GetString("Later"), global::Android.Graphics.Color.Argb(255, 2, 216, 234)));
                EditActions.Add(new EditAction(resource.GetString("Fire"), global::Android.Graphics.Color.Argb(255, 255, 153, 0)));
                EditActions.Add(new EditAction(resource.GetString("Refire"), global::Android.Graphics.Color.Argb(255, 255, 153, 0)));
                EditActions.Add(new EditAction(resource.GetString("Split"), global::Android.Graphics.Color.Argb(255, 255, 186, 36)));
                EditActions.Add(new EditAction(resource.GetString("Undo"), global::Android.Graphics.Color.Argb(255, 66, 165, 145)));
                EditActions.Add(new EditAction(resource.GetString("Void"), true));
            }

            // All nine items are created with ShowAsAction.Never, which places them in the
            // overflow menu rather than on the toolbar.
            AddBarItem(new BarItem("AddNoteButton", resource.GetString("AddNote")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("EditNoteButton", resource.GetString("EditNote")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("AddCustomerButton", resource.GetString("AddCustomer")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("ChangeCustomerButton", resource.GetString("ChangeCustomer")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("RemoveCustomerButton", resource.GetString("RemoveCustomer")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("SaveCartButton", resource.GetString("SaveCart")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("RetreiveCartButton", resource.GetString("RetrieveCart")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("DeleteSavedCartButton", resource.GetString("DeleteCart")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("PromotionButton", resource.GetString("Promotion")) { ShowAsAction = ShowAsAction.Never });

            // These settings apply only when the contextual toolbar settings are the list kind:
            // edit mode with a select-all check that has a margin of 4, and a cancel item that
            // deselects.
            var settings = this.ContextualToolbarSettings as ListContextualToolbarSettings;
            if (settings != null)
            {
                settings.Mode = ContextualMode.EditMode;
                settings.CheckAllEnabled = true;
                settings.BarItems.Add(new BarItem("CancelButton", CommandItemType.Deselect));
                settings.CheckAllMargin = 4;
            }

            // configure templates
            CellTemplateSelector = new ViewTemplateSelector(
                new Dictionary<string, int>()
            {
                {"OrderDetailCell", Resource.Layout.CellCart},
                {"ModifierCell", Resource.Layout.CellModifier},
            },
                (indexPath, item) =>
                {
                    // Plain order lines use CellCart and everything else uses CellModifier. An
                    // OrderDetail whose Modifier is null gets "OrderDetailCell"; an OrderDetail
                    // with a Modifier, or any item that is not an OrderDetail, gets
                    // "ModifierCell".
                    OrderDetail orderDetail = item as OrderDetail;
                    if (orderDetail != null && orderDetail.Modifier == null)
                        return "OrderDetailCell";
                    else
                        return "ModifierCell";
                });
        }

        /// <summary>
        /// Reacts to named notifications from the container's OrderViewModel, treating PropertyName
        /// as a message. "ScrollToFocused" scrolls to FocusedCart's index in Items, and
        /// "ScrollToBottom" scrolls to the last item. "ReloadData" removes the charge rows so the
        /// next refresh rebuilds them. Any other name is ignored.
        /// </summary>
        void OrderViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ScrollToFocused")
            {
                ScrollToIndex(OrderViewModel.Items.IndexOf(OrderViewModel.FocusedCart));
            }
            else if (e.PropertyName == "ScrollToBottom")
            {
                ScrollToBottom();
            }
            else if(e.PropertyName == "RefreshBinding")
            {
                // Exceptions are swallowed. A refresh that arrives before the footer views exist,
                // or one that fails midway, leaves the footer partly updated instead of crashing.
                try
                {
                    RefreshBinding();
                }
                catch
                { }
            }
            else if (e.PropertyName == "ReloadData")
            {
                ClearAdditionalCharge();
            }
            else if (e.PropertyName == "ClosePhoneCart")
            {
                // Closing the phone cart finishes the whole host activity, not just this fragment.
                this.Activity.Finish();
            }
        }

        /// <summary>
        /// Marks the fragment as disposed before anything else so the delayed OnResume callback
        /// skips its work. It then detaches every handler this class attached: the OrderViewModel
        /// subscription and the click handlers of each footer button, including the additional
        /// charge buttons still in the map. Base disposal runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            IsDisposed = true;
            OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;

            //remove button listener
            if (DiscountButton != null)
                DiscountButton.Click -= DiscountButton_Click;

            if (TaxButton != null)
                TaxButton.Click -= TaxButton_Click;

            if (PromotionButton != null)
                PromotionButton.Click -= PromotionButton_Click;

            if(AdditionalChargeButtonDictionary != null)
            {
                foreach (Button button in AdditionalChargeButtonDictionary.Values)
                {
                    button.Click -= OrderAdditionalChargeButton_Click;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three charge dictionaries before GenerateFooterItem, which clears them and
        /// would throw on null. It then finds the footer container inside the content layout and
        /// builds the footer. On tablets the footer is filled at once; other devices wait for a
        /// "RefreshBinding" notification.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            IndividualOrderAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualSubtotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualTotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            CartFooterLayout = this.View.FindViewById<LinearLayout>(Resource.Id.cart_footer_view);
            GenerateFooterItem();

            if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
            {
                RefreshBinding();
            }
        }
  
        /// <summary>
        /// The fragment's own view model sends "Exit" to finish the host activity and
        /// "GenerateLayout" to rebuild the footer. A rebuild empties all charge rows until the next
        /// refresh adds them back.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Exit")
            {
                this.Activity.Finish();
            }
            else if (e.PropertyName == "GenerateLayout")
            {
                GenerateFooterItem();
            }
        }

        /// <summary>
        /// Scrolls the list smoothly to the given position; it does nothing while RecyclerView is
        /// null.
        /// </summary>
        private void ScrollToIndex(int index)
        {
            if (RecyclerView != null)
            {
                RecyclerView.SmoothScrollToPosition(index);
            }
        }

        /// <summary>
        /// Scrolls to the last index, Count - 1, so with 5 items it scrolls to position 4. It is
        /// skipped when there is no list, no item collection, or an empty one.
        /// </summary>
        private void ScrollToBottom()
        {
            if (RecyclerView != null && OrderViewModel.Items != null && OrderViewModel.Items.Count > 0)
            {
                RecyclerView.SmoothScrollToPosition(OrderViewModel.Items.Count - 1);
            }
        }

        /// <summary>
        /// Looks up the cell's child views once per holder and stores the ones found under short
        /// keys in viewHolder.Views, and OnBindViewHolder reads only those keys. An id missing from
        /// the inflated layout returns null and gets no key, so its binding is skipped.
        /// </summary>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);

            ImageView image_cell_imageview = viewHolder.ItemView.FindViewById(Resource.Id.image_cell_imageview) as ImageView;
            ImageView check_view = viewHolder.ItemView.FindViewById(Resource.Id.check_view) as ImageView;
            TextView text2_textview = viewHolder.ItemView.FindViewById(Resource.Id.text2_textview) as TextView;
            ViewGroup outOfStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.outOfStockLayout) as ViewGroup;
            ViewGroup detailLayout = viewHolder.ItemView.FindViewById(Resource.Id.detailLayout) as ViewGroup;
            ViewGroup variantLayout = viewHolder.ItemView.FindViewById(Resource.Id.variantLayout) as ViewGroup;
            ViewGroup combosetLayout = viewHolder.ItemView.FindViewById(Resource.Id.combosetLayout) as ViewGroup;
            TextView detailsLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.detailsLabel_textview) as TextView;
            TextView variantLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.variantLabel_textview) as TextView;
            TextView combosetLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.combosetLabel_textview) as TextView;
            TextView numberLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.numberLabel_textview) as TextView;
            TextView modifierTitleLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.modifierTitleLabel_textview) as TextView;
            TextView totalPriceLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.totalPriceLabel_textview) as TextView;
            ViewGroup promotionLayout = viewHolder.ItemView.FindViewById(Resource.Id.promotionLayout) as ViewGroup;
            ViewGroup takeAwayLayout = viewHolder.ItemView.FindViewById(Resource.Id.takeAwayLayout) as ViewGroup;
            TextView priceBeforeLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.priceBeforeLabel_textview) as TextView;
            TextView promotionLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.promotionLabel_textview) as TextView;
            TextView productNameLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.productNameLabel_textview) as TextView;
            ViewGroup noteLayout = viewHolder.ItemView.FindViewById(Resource.Id.noteLayout) as ViewGroup;
            TextView noteLabel_textview = viewHolder.ItemView.FindViewById(Resource.Id.noteLabel_textview) as TextView;


            // The keys differ from the resource ids: the image is stored as "image", text2 as
            // "text2", and most labels drop their _textview suffix. OnBindViewHolder must use the
            // same keys.
            if (image_cell_imageview != null)
                viewHolder.Views.Add("image", image_cell_imageview);

            if (check_view != null)
                viewHolder.Views.Add("check_view", check_view);

            if (text2_textview != null)
                viewHolder.Views.Add("text2", text2_textview);

            if (outOfStockLayout != null)
                viewHolder.Views.Add("outOfStockLayout", outOfStockLayout);

            if (detailLayout != null)
                viewHolder.Views.Add("detailLayout", detailLayout);

            if (variantLayout != null)
                viewHolder.Views.Add("variantLayout", variantLayout);

            if (variantLayout != null)
                viewHolder.Views.Add("combosetLayout", combosetLayout);

            if (detailsLabel_textview != null)
                viewHolder.Views.Add("detailsLabel", detailsLabel_textview);

            if (variantLabel_textview != null)
                viewHolder.Views.Add("variantLabel", variantLabel_textview);

            if (variantLabel_textview != null)
                viewHolder.Views.Add("combosetLabel", combosetLabel_textview);

            if (numberLabel_textview != null)
                viewHolder.Views.Add("numberLabel", numberLabel_textview);

            if (modifierTitleLabel_textview != null)
                viewHolder.Views.Add("modifierTitleLabel", modifierTitleLabel_textview);

            if (totalPriceLabel_textview != null)
                viewHolder.Views.Add("totalPriceLabel", totalPriceLabel_textview);

            if (promotionLayout != null)
                viewHolder.Views.Add("promotionLayout", promotionLayout);

            if (takeAwayLayout != null)
                viewHolder.Views.Add("takeAwayLayout", takeAwayLayout);

            if (priceBeforeLabel_textview != null)
                viewHolder.Views.Add("priceBeforeLabel", priceBeforeLabel_textview);

            if (promotionLabel_textview != null)
                viewHolder.Views.Add("promotionLabel", promotionLabel_textview);

            if (productNameLabel_textview != null)
                viewHolder.Views.Add("productNameLabel", productNameLabel_textview);

            if (noteLayout != null)
                viewHolder.Views.Add("noteLayout", noteLayout);

            if (noteLabel_textview != null)
                viewHolder.Views.Add("noteLabel", noteLabel_textview);
        }

        /// <summary>
        /// Binds one recycled row after the base binding has run and marks the event handled. Each
        /// stored view is set from the row's OrderDetail on every bind, including the hidden and
        /// cleared states. This matters because a holder reused for another item would otherwise
        /// keep the last item's image, visibility or strike-through.
        /// </summary>
        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);

            eventArgs.Handled = true;

            CurrencyFormatConverter formatCurrency = new CurrencyFormatConverter();

            // set bindings for Views inside adapter items
            var tvHolder = eventArgs.ViewHolder;

            if (tvHolder != null)
            {
                OrderDetail item = tvHolder.Item as OrderDetail;

                //image_cell_imageview binding
                if (tvHolder.Views.ContainsKey("image"))
                {
                    ImageView image_cell_imageview = tvHolder.Views["image"] as ImageView;
                    if (image_cell_imageview != null)
                    {
                        // Rows with a fulfillment image load it through the shared list loader.
                        // Rows without one have their drawable cleared, so a recycled holder does
                        // not keep another item's picture.
                        if (!string.IsNullOrEmpty(item.FulfillmentImage))
                        {
                            CartImageLoader.LoadAsync(image_cell_imageview, item.FulfillmentImage, "", CartImageLoaderSettings);
                        }
                        else
                        {
                            image_cell_imageview.SetImageDrawable(null);
                        }
                    }
                }

                //check_view binding
                if (tvHolder.Views.ContainsKey("check_view"))
                {
                    ImageView check_view = tvHolder.Views["check_view"] as ImageView;
                    if (check_view != null)
                    {
                        // The check mark is shown only for items in edit mode; otherwise it is set
                        // to Gone and takes no space.
                        check_view.Visibility = item.EditModeEnable ? ViewStates.Visible : ViewStates.Gone;
                    }
                }
                
                //text2_textview binding
                if (tvHolder.Views.ContainsKey("text2"))
                {
                    TextView text2_textview = tvHolder.Views["text2"] as TextView;
                    if (text2_textview != null)
                    {
                        text2_textview.Visibility = item.IndividualPriceTextVisible ? ViewStates.Visible : ViewStates.Gone;
                        text2_textview.Text = item.IndividualPriceText;
                    }
                }

                //outOfStockTextview binding
                if (tvHolder.Views.ContainsKey("outOfStockLayout"))
                {
                    ViewGroup outOfStockLayout = tvHolder.Views["outOfStockLayout"] as ViewGroup;
                    if (outOfStockLayout != null)
                    {
                        outOfStockLayout.Visibility = item.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                //detailLayout binding
                if (tvHolder.Views.ContainsKey("detailLayout"))
                {
                    ViewGroup detailLayout = tvHolder.Views["detailLayout"] as ViewGroup;
                    if (detailLayout != null)
                    {
                        // The detail, variant, note, combo set, promotion and take-away sections
                        // are each hidden with Gone when their flag is false, so the row shrinks
                        // to the parts that are visible.
                        detailLayout.Visibility = item.DetailVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                //variantLayout binding
                if (tvHolder.Views.ContainsKey("variantLayout"))
                {
                    ViewGroup variantLayout = tvHolder.Views["variantLayout"] as ViewGroup;
                    if (variantLayout != null)
                    {
                        variantLayout.Visibility = item.VariantVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                //noteLayout binding
                if (tvHolder.Views.ContainsKey("noteLayout"))
                {
                    ViewGroup noteLayout = tvHolder.Views["noteLayout"] as ViewGroup;
                    if (noteLayout != null)
                    {
                        noteLayout.Visibility = item.NotesVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                //noteLabel binding
                if (tvHolder.Views.ContainsKey("noteLabel"))
                {
                    TextView noteLabel_textview = tvHolder.Views["noteLabel"] as TextView;
                    if (noteLabel_textview != null)
                    {
                        // The note text comes from OrderDetailPropertiesModel, while noteLayout's
                        // visibility is set separately from NotesVisible.
                        noteLabel_textview.Text = item.OrderDetailPropertiesModel.Note;
                    }
                }

                //comboset binding
                if (tvHolder.Views.ContainsKey("combosetLayout"))
                {
                    ViewGroup combosetLayout = tvHolder.Views["combosetLayout"] as ViewGroup;
                    if (combosetLayout != null)
                    {
                        combosetLayout.Visibility = item.CombosetVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                //details binding
                if (tvHolder.Views.ContainsKey("detailsLabel"))
                {
                    TextView detailsLabel_textview = tvHolder.Views["detailsLabel"] as TextView;
                    if (detailsLabel_textview != null)
                    {
                        detailsLabel_textview.Text = item.Details;
                    }
                }


                //details variant binding
                if (tvHolder.Views.ContainsKey("variantLabel"))
                {
                    TextView variantLabel_textview = tvHolder.Views["variantLabel"] as TextView;
                    if (variantLabel_textview != null)
                    {
                        variantLabel_textview.Text = item.Variant;
                    }
                }

                //details comboset binding
                if (tvHolder.Views.ContainsKey("combosetLabel"))
                {
                    TextView combosetLabel_textview = tvHolder.Views["combosetLabel"] as TextView;
                    if (combosetLabel_textview != null)
                    {
                        combosetLabel_textview.Text = item.ComboSet;
                    }
                }
                
                //numberLabel binding
                if (tvHolder.Views.ContainsKey("numberLabel"))
                {
                    TextView numberLabel_textview = tvHolder.Views["numberLabel"] as TextView;
                    if (numberLabel_textview != null)
                    {
                        // DisplayQuantity is shown with its default ToString formatting, not
                        // through the currency converter.
                        numberLabel_textview.Text = item.DisplayQuantity.ToString();
                    }
                }

                //modifierTitleLabel binding
                if (tvHolder.Views.ContainsKey("modifierTitleLabel"))
                {
                    TextView modifierTitleLabel_textview = tvHolder.Views["modifierTitleLabel"] as TextView;
                    if (modifierTitleLabel_textview != null)
                    {
                        modifierTitleLabel_textview.Text = item.ModifierTitle;
                    }
                }

                //totalPriceLabel binding
                if (tvHolder.Views.ContainsKey("totalPriceLabel"))
                {
                    TextView totalPriceLabel_textview = tvHolder.Views["totalPriceLabel"] as TextView;
                    if (totalPriceLabel_textview != null)
                    {
                        // DisplayPrice is formatted with the currency converter and a false second
                        // argument, the same way as the footer amounts.
                        totalPriceLabel_textview.Text = formatCurrency.Convert(item.DisplayPrice, false);
                    }
                }

                //promotionLayout binding
                if (tvHolder.Views.ContainsKey("promotionLayout"))
                {
                    ViewGroup promotionLayout = tvHolder.Views["promotionLayout"] as ViewGroup;
                    if (promotionLayout != null)
                    {
                        promotionLayout.Visibility = item.IsHavePromotion ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                //takeAwayLayout binding
                if (tvHolder.Views.ContainsKey("takeAwayLayout"))
                {
                    ViewGroup takeAwayLayout = tvHolder.Views["takeAwayLayout"] as ViewGroup;
                    if (takeAwayLayout != null)
                    {
                        takeAwayLayout.Visibility = item.TakeAwayVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                //priceBeforeLabel binding
                if (tvHolder.Views.ContainsKey("priceBeforeLabel"))
                {
                    TextView priceBeforeLabel_textview = tvHolder.Views["priceBeforeLabel"] as TextView;
                    if (priceBeforeLabel_textview != null)
                    {
                        // The original price is struck through whenever its label exists, and
                        // visibility alone decides whether it is seen. Assigning the flag replaces
                        // any other paint flags on the label instead of adding to them.
                        priceBeforeLabel_textview.Visibility = item.OiginalPriceVisible ? ViewStates.Visible : ViewStates.Gone;
                        priceBeforeLabel_textview.Text = formatCurrency.Convert(item.OriginalPrice, false);
                        priceBeforeLabel_textview.PaintFlags = PaintFlags.StrikeThruText;
                    }
                }

                //promotionLabel binding
                if (tvHolder.Views.ContainsKey("promotionLabel"))
                {
                    TextView promotionLabel_textview = tvHolder.Views["promotionLabel"] as TextView;
                    if (promotionLabel_textview != null)
                    {
                        promotionLabel_textview.Text = item.PromotionDetail;
                    }
                }

                //productNameLabel binding
                if (tvHolder.Views.ContainsKey("productNameLabel"))
                {
                    TextView productNameLabel_textview = tvHolder.Views["productNameLabel"] as TextView;
                    if (productNameLabel_textview != null)
                    {
                        productNameLabel_textview.Text = item.Title;
                        // A cancelled item (FulfillmentStatus "cancel") gets a struck-through
                        // name. Any other status resets the paint flags to 0, which is needed
                        // because the holder may have shown a cancelled item before.
                        if (item.FulfillmentStatus == "cancel")
                        {
                            productNameLabel_textview.PaintFlags = PaintFlags.StrikeThruText;
                        }
                        else
                        {
                            productNameLabel_textview.PaintFlags = 0;
                        }
                    }
                }
            }
        }
    }
}
