/*
 * Shows an order's line items in a recycler list and builds the cart footer summary in code, as
 * rows appended one below another into a container found in the content layout. OnViewCreated
 * creates three Guid-keyed dictionaries, finds that container, builds the rows with
 * GenerateFooterItem, then fills them from the order view model with RefreshBinding. Afterwards,
 * the fragment's own view model raising "GenerateLayout" rebuilds every row. The
 * container-resolved order view model raising "RefreshBinding" refills the values, and raising
 * "ReloadData" empties only the additional-charge sections. The dictionaries remember each
 * additional charge's row by charge id, so repeated refreshes rewrite the existing labels instead
 * of stacking new rows. Initialize also registers the overflow menu items and the cell template
 * selector for order details and modifiers.
 */
namespace cymeTia.Phone.Android.Fragments
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using global::Android.Graphics;
    using global::Android.Views;
    using global::Android.Widget;
    using Intersoft.AppFramework;
    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android.v7;
    using Intersoft.Crosslight.Android.v7.ComponentModels;
    using Intersoft.Crosslight.ViewModels;
    using cyleTec.Converters;
    using cyleTec.DomainModels.Commerce;
    using cyleTec.ViewModels;

    using Intersoft.Crosslight.Containers;
    using cyleTec;

    /// <summary>
    /// Represents the payment fragment in the order list.
    /// </summary>
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ExpressPaymentCartBindingProvider))]
    public class PaymentFragment : RecyclerViewFragment<PaymentCartViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentFragment" /> class.
        /// </summary>
        public PaymentFragment()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentFragment" /> class.
        /// </summary>
        /// <param name="javaReference">The JNI reference.</param>
        /// <param name="transfer">The JNI reference ownership.</param>
        public PaymentFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the settings of the commerce application.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            // Resolved from the application container on every read, with no caching, so each
            // access sees whatever instance the container hands out at that moment.
            get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); }
        }

        /// <summary>
        /// Gets the resource identifier of the view that shows the default content.
        /// </summary>
        protected override int ContentLayoutId
        {
            // A hard-coded resource constant handed to the base list fragment; it only works while
            // it matches the app's generated resource table, as do the other layout ids below.
            get { return 2130968786; }
        }

        /// <summary>
        /// Gets the resource identifier of the view that shows the header content.
        /// </summary>
        protected override int HeaderLayoutId
        {
            get { return 2130968619; }
        }

        /// <summary>
        /// Gets the resource identifier of the view that shows the item content.
        /// </summary>
        protected override int ItemLayoutId
        {
            get { return 2130968620; }
        }

        /// <summary>
        /// Gets the resource identifier of the view that shows the footer content.
        /// </summary>
        protected override int FooterLayoutId
        {
            get { return 2130968783; }
        }

        /// <summary>
        /// Reached through the container, not through ViewModel.OrderViewModel. RefreshBinding
        /// reads the tax and visibility flags from this instance and the amounts from the view
        /// model's reference. Initialize subscribes to this instance's PropertyChanged, and Dispose
        /// removes that subscription.
        /// </summary>
        private OrderViewModel OrderViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>(); }
        }
        #endregion

        #region Other Properties
        /// <summary>
        /// Parent of every footer row. It is looked up in OnViewCreated, and every Generate method
        /// appends to it. While it is null, GenerateFooterItem builds nothing and the label
        /// properties below keep their earlier values.
        /// </summary>
        public LinearLayout CartFooterLayout
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the discount text row and an empty, same-sized DiscountButtonLayout stacked on top
        /// of each other; RefreshBinding never hides it.
        /// </summary>
        public FrameLayout DiscountFrameLayout
        {
            get;
            set;
        }

        public LinearLayout DiscountTextLayout
        {
            get;
            set;
        }

        public TextView DiscountTextLabel
        {
            get;
            set;
        }

        public TextView DiscountValueLabel
        {
            get;
            set;
        }

        public LinearLayout DiscountButtonLayout
        {
            get;
            set;
        }

        public LinearLayout SubtotalTextLayout
        {
            get;
            set;
        }

        public TextView SubtotalTextLabel
        {
            get;
            set;
        }

        public TextView SubtotalValueLabel
        {
            get;
            set;
        }

        /// <summary>
        /// Wraps the tax text row and TaxButtonLayout. RefreshBinding collapses the whole frame
        /// when the order's prices already include tax.
        /// </summary>
        public FrameLayout TaxFrameLayout
        {
            get;
            set;
        }

        public LinearLayout TaxTextLayout
        {
            get;
            set;
        }

        public TextView TaxTextLabel
        {
            get;
            set;
        }

        public TextView TaxValueLabel
        {
            get;
            set;
        }

        public LinearLayout TaxButtonLayout
        {
            get;
            set;
        }

        public LinearLayout PromotionTextLayout
        {
            get;
            set;
        }

        public TextView PromotionTextLabel
        {
            get;
            set;
        }

        public TextView PromotionValueLabel
        {
            get;
            set;
        }

        public LinearLayout TotalTextLayout
        {
            get;
            set;
        }

        public TextView TotalTextLabel
        {
            get;
            set;
        }

        public TextView TotalValueLabel
        {
            get;
            set;
        }

        /// <summary>
        /// Vertical section for charges whose position is "order"; rows are added to it per charge
        /// id. RefreshBinding switches its visibility as one block.
        /// </summary>
        public LinearLayout OrderAdditionalChargeTextLayout
        {
            get;
            set;
        }

        /// <summary>
        /// Maps an AdditionalChargeId to the labels of its row in the "order" section, so later
        /// refreshes find and rewrite that row. It is created in OnViewCreated and is emptied
        /// whenever the section's views are removed.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualOrderAdditionalLayoutDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Vertical section for charges whose position is "subtotal"; it sits between the discount
        /// row and the subtotal row.
        /// </summary>
        public LinearLayout SubtotalAdditionalChargeTextLayout
        {
            get;
            set;
        }

        /// <summary>
        /// Per-charge-id row labels for the "subtotal" section; it is kept in step with
        /// SubtotalAdditionalChargeTextLayout by GenerateFooterItem and ClearAdditionalCharge.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualSubtotalAdditionalLayoutDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Vertical section for charges whose position is "final"; it sits between the tax row and
        /// the rounding row.
        /// </summary>
        public LinearLayout TotalAdditionalChargeTextLayout
        {
            get;
            set;
        }

        /// <summary>
        /// Per-charge-id row labels for the "final" section; it is cleared together with
        /// TotalAdditionalChargeTextLayout's views.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualTotalAdditionalLayoutDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Rounding row with a separator above it; RefreshBinding shows or collapses it from the
        /// order view model's RoundingVisible flag.
        /// </summary>
        public LinearLayout RoundingTextLayout
        {
            get;
            set;
        }

        public TextView RoundingTextLabel
        {
            get;
            set;
        }

        public TextView RoundingValueLabel
        {
            get;
            set;
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// Routes one additional-charge property to its section by AdditionalCharge.Position. The
        /// first time an id is seen, a new row is generated that already carries the name and
        /// amount, so both labels stay null and nothing more is written here. On later calls, the
        /// stored labels are looked up and overwritten. Example: a charge with id G, position
        /// "subtotal", amount 5 adds a row on the first refresh and records G; the next refresh
        /// finds G and rewrites both texts. A null AdditionalChargeId or any other position string
        /// leaves the footer untouched, and AdditionalCharge itself must be non-null.
        /// </summary>
        private void HandleAdditionalChargeBinding(OrderProperty property)
        {
            CurrencyFormatConverter curCurrencyConverter = new CurrencyFormatConverter();
            TextView titleLabel = null;
            TextView valueLabel = null;

            // Plain string equality, so the position must match exactly, including case.
            if (property.AdditionalCharge.Position == "order")
            {
                if (property.AdditionalChargeId != null)
                {
                    if (IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value) == false)
                    {
                        GenerateIndividualOrderAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }
            else if (property.AdditionalCharge.Position == "subtotal")
            {
                if (property.AdditionalChargeId != null)
                {
                    if (IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value) == false)
                    {
                        GenerateIndividualSubtotalAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }
            else if (property.AdditionalCharge.Position == "final")
            {
                if (property.AdditionalChargeId != null)
                {
                    if (IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value) == false)
                    {
                        GenerateIndividualTotalAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }

            // The labels are still null here when the row was just created or the charge was
            // skipped, so the texts set at creation stay as they are.
            if (titleLabel != null)
            {
                titleLabel.Text = property.Name;
            }

            if (valueLabel != null)
            {
                valueLabel.Text = curCurrencyConverter.Convert(property.Amount, false);
            }
        }

        /// <summary>
        /// Copies the current order totals into the footer labels. It must run after
        /// GenerateFooterItem has built the rows, because every label and layout below is
        /// dereferenced directly. The guard checks ViewModel and ViewModel.OrderViewModel, while
        /// TaxInclusive and the visibility flags are read from the container-resolved
        /// OrderViewModel property.
        /// </summary>
        private void RefreshBinding()
        {
            CurrencyFormatConverter curCurrencyConverter = new CurrencyFormatConverter();
            DiscountAmountConverter disAmountConverter = new DiscountAmountConverter();
            if (this.ViewModel != null && this.ViewModel.OrderViewModel != null)
            {
                // Gone, unlike Invisible, also removes the tax row's 32 dp of height, so the rows
                // below move up.
                if (OrderViewModel.Order.TaxInclusive)
                {
                    TaxFrameLayout.Visibility = ViewStates.Gone;
                }
                else
                {
                    TaxFrameLayout.Visibility = ViewStates.Visible;
                }


                // Discount and promotion amounts go through DiscountAmountConverter; subtotal,
                // total, tax and rounding go through CurrencyFormatConverter.
                DiscountTextLabel.Text = this.ViewModel.OrderViewModel.DiscountText;
                DiscountValueLabel.Text = disAmountConverter.Convert(this.ViewModel.OrderViewModel.DiscountValue, false);

                SubtotalValueLabel.Text = curCurrencyConverter.Convert(this.ViewModel.OrderViewModel.SubtotalPrice, false);
                TotalValueLabel.Text = curCurrencyConverter.Convert(this.ViewModel.OrderViewModel.TotalPrice, false);

                TaxTextLabel.Text = this.ViewModel.OrderViewModel.TaxText;

                TaxValueLabel.Text = curCurrencyConverter.Convert(this.ViewModel.OrderViewModel.TaxValue, false);

                // The promotion label and value are written even while the row is collapsed, so
                // they are already current when the flag later turns it back on.
                PromotionTextLayout.Visibility = OrderViewModel.PromotionLabelVisible ? ViewStates.Visible : ViewStates.Gone;
                PromotionTextLabel.Text = this.ViewModel.OrderViewModel.PromotionText;
                PromotionValueLabel.Text = disAmountConverter.Convert(this.ViewModel.OrderViewModel.PromotionPrice, false);

                RoundingTextLayout.Visibility = OrderViewModel.RoundingVisible ? ViewStates.Visible : ViewStates.Gone;
                RoundingValueLabel.Text = curCurrencyConverter.Convert(this.ViewModel.OrderViewModel.RoundingValue, false);

                // A single flag governs the whole "order" charge section; the "subtotal" and
                // "final" sections get no visibility change here and show whatever rows they hold.
                OrderAdditionalChargeTextLayout.Visibility = OrderViewModel.OrderAdditionalChargeLayoutVisible ? ViewStates.Visible : ViewStates.Gone;

                // Visits every order property, but only those typed "additional_charge" with a
                // non-null AdditionalCharge are passed on. This loop only adds or updates rows;
                // rows for charges no longer on the order stay until ClearAdditionalCharge or
                // GenerateFooterItem removes them.
                foreach (var property in this.ViewModel.OrderViewModel.Order.Properties)
                {
                    if ((property.Type == "additional_charge") && (property.AdditionalCharge != null))
                    {
                        HandleAdditionalChargeBinding(property);
                    }
                }

            }
        }

        /// <summary>
        /// Builds the rounding block as a vertical container, inset by 16 dp at each side, holding
        /// a full-width separator and then a 32 dp title/value row. The block is appended to the
        /// footer at the current end, so call order decides its place. The title comes from the
        /// view model's resources only when a view model is present; otherwise it stays empty.
        /// </summary>
        private void GenerateRoundingLayout()
        {
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            // The 16 dp side margins are set on the outer container, so both the separator and the
            // row inherit the same inset.
            RoundingTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { LeftMargin = labelMargin, RightMargin = labelMargin }
            };

            RoundingTextLayout.SetVerticalGravity(GravityFlags.Center);

            LinearLayout row1 = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight)
            };

            row1.SetVerticalGravity(GravityFlags.Center);

            // Weight 1 on the title makes it take all leftover width, pushing the value label
            // against the right edge of the row.
            RoundingTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            if (this.ViewModel != null)
            {
                RoundingTextLabel.Text = this.ViewModel.Resources.GetString("Rounding");
            }

            // Shows "0" until RefreshBinding writes the formatted rounding value.
            RoundingValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                Text = "0"
            };

            RoundingValueLabel.SetTextColor(Color.Black);
            var separatorHeight = this.Context.ConvertDpToPixel(1);
            // Zero margin makes the line span the container, which is already inset by 16 dp.
            var separatorMargin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, separatorHeight) { LeftMargin = separatorMargin, RightMargin = separatorMargin, Gravity = GravityFlags.Bottom }
            };
            // An opaque light grey, the same colour used for every separator in this footer.
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            row1.AddView(RoundingTextLabel);
            row1.AddView(RoundingValueLabel);

            // The separator is added first, so it is drawn above the rounding row.
            RoundingTextLayout.AddView(separator);
            RoundingTextLayout.AddView(row1);

            CartFooterLayout.AddView(RoundingTextLayout);
        }

        /// <summary>
        /// Empties all three charge sections and their dictionaries together. If a dictionary kept
        /// an id after its row was removed, HandleAdditionalChargeBinding would keep updating
        /// detached labels and never add the row back. The section containers themselves stay in
        /// the footer, so the next RefreshBinding re-creates rows for the charges still on the
        /// order.
        /// </summary>
        private void ClearAdditionalCharge()
        {
            OrderAdditionalChargeTextLayout.RemoveAllViews();
            SubtotalAdditionalChargeTextLayout.RemoveAllViews();
            TotalAdditionalChargeTextLayout.RemoveAllViews();

            IndividualOrderAdditionalLayoutDictionary.Clear();
            IndividualSubtotalAdditionalLayoutDictionary.Clear();
            IndividualTotalAdditionalLayoutDictionary.Clear();
        }

        /// <summary>
        /// Builds one "order" charge row and appends it to OrderAdditionalChargeTextLayout, which
        /// GenerateOrderAdditionalChargeLayout must have created first. Unlike the subtotal and
        /// final variants, the separator goes below the row. With a null property, the title comes
        /// from the "AdditionalChargeText" resource, the value reads "0", and the row is not
        /// recorded, so no refresh will ever update it. When the id is already recorded, the new
        /// row is still appended, but the dictionary keeps its first entry.
        /// </summary>
        public void GenerateIndividualOrderAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter curCurrencyConverter = new CurrencyFormatConverter();
            // Converts 32 dp and 16 dp to pixels for the current screen density; the 16 dp margin
            // is computed but not applied to this row.
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };

            LinearLayout row1 = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight)
            };

            row1.SetVerticalGravity(GravityFlags.Center);


            TextView titleLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            TextView valueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(Color.Black);

            if (property != null)
            {
                titleLabel.Text = property.Name;
            }
            else
            {
                if (this.ViewModel != null)
                {
                    titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");
                }
            }
            // A null property yields "0" rather than a formatted amount.
            valueLabel.Text = (property != null) ? curCurrencyConverter.Convert(property.Amount, false) : "0";



            var separatorHeight = this.Context.ConvertDpToPixel(1);
            var separatorMargin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, separatorHeight) { LeftMargin = separatorMargin, RightMargin = separatorMargin, Gravity = GravityFlags.Bottom }
            };
            // Zero-margin separator, because the inset comes from the enclosing section's 16 dp
            // margins.
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));



            row1.AddView(titleLabel);
            row1.AddView(valueLabel);

            containerLayout.AddView(row1);
            containerLayout.AddView(separator);



            // Keeps the container and both labels together, so later updates reach the labels
            // without searching the view tree.
            AdditionalChargeItemLayout itemLayo = new AdditionalChargeItemLayout();
            itemLayo.Container = containerLayout;
            itemLayo.TitleLabel = titleLabel;
            itemLayo.ValueLabel = valueLabel;

            // Only rows with a charge id can be found again by HandleAdditionalChargeBinding.
            if (property != null)
            {
                if (property.AdditionalChargeId != null)
                {
                    if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualOrderAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, itemLayo);
                    }
                }
            }


            OrderAdditionalChargeTextLayout.AddView(containerLayout);
        }

        /// <summary>
        /// Creates the empty vertical section for "order" charges with 16 dp side margins and
        /// appends it to the footer. Rows are added into it later, so it keeps its place in the
        /// footer order even when rows arrive afterwards.
        /// </summary>
        private void GenerateOrderAdditionalChargeLayout()
        {
            var labelMargin = this.Context.ConvertDpToPixel(16);

            OrderAdditionalChargeTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { LeftMargin = labelMargin, RightMargin = labelMargin }
            };

            CartFooterLayout.AddView(OrderAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds one "subtotal" charge row, the same way as the "order" variant except that the
        /// separator is placed above the row. It needs SubtotalAdditionalChargeTextLayout from
        /// GenerateSubtotalAdditionalChargeLayout. Only a non-null property with a charge id not
        /// yet recorded is added to IndividualSubtotalAdditionalLayoutDictionary.
        /// </summary>
        public void GenerateIndividualSubtotalAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter curCurrencyConverter = new CurrencyFormatConverter();
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };

            LinearLayout row1 = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight)
            };

            row1.SetVerticalGravity(GravityFlags.Center);


            TextView titleLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            TextView valueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(Color.Black);

            if (property != null)
            {
                titleLabel.Text = property.Name;
            }
            else
            {
                if (this.ViewModel != null)
                {
                    titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");
                }
            }
            valueLabel.Text = (property != null) ? curCurrencyConverter.Convert(property.Amount, false) : "0";



            var separatorHeight = this.Context.ConvertDpToPixel(1);
            var separatorMargin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, separatorHeight) { LeftMargin = separatorMargin, RightMargin = separatorMargin, Gravity = GravityFlags.Bottom }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));




            row1.AddView(titleLabel);
            row1.AddView(valueLabel);

            // Separator first, so each subtotal-level charge is divided from the row above it.
            containerLayout.AddView(separator);
            containerLayout.AddView(row1);



            AdditionalChargeItemLayout itemLayo = new AdditionalChargeItemLayout();
            itemLayo.Container = containerLayout;
            itemLayo.TitleLabel = titleLabel;
            itemLayo.ValueLabel = valueLabel;

            if (property != null)
            {
                if (property.AdditionalChargeId != null)
                {
                    if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualSubtotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, itemLayo);
                    }
                }
            }


            SubtotalAdditionalChargeTextLayout.AddView(containerLayout);
        }

        /// <summary>
        /// Empty inset section for "subtotal" charges; the rows are added later by
        /// HandleAdditionalChargeBinding.
        /// </summary>
        private void GenerateSubtotalAdditionalChargeLayout()
        {
            var labelMargin = this.Context.ConvertDpToPixel(16);

            SubtotalAdditionalChargeTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { LeftMargin = labelMargin, RightMargin = labelMargin }
            };

            CartFooterLayout.AddView(SubtotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds one "final" charge row with the separator above it and appends it to
        /// TotalAdditionalChargeTextLayout, which GenerateTotalAdditionalChargeLayout must have
        /// created first. Only a non-null property with an unrecorded charge id is added to
        /// IndividualTotalAdditionalLayoutDictionary.
        /// </summary>
        public void GenerateIndividualTotalAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter curCurrencyConverter = new CurrencyFormatConverter();
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };

            LinearLayout row1 = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight)
            };

            row1.SetVerticalGravity(GravityFlags.Center);


            TextView titleLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            TextView valueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(Color.Black);

            if (property != null)
            {
                titleLabel.Text = property.Name;
            }
            else
            {
                if (this.ViewModel != null)
                {
                    titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");
                }
            }
            valueLabel.Text = (property != null) ? curCurrencyConverter.Convert(property.Amount, false) : "0";



            var separatorHeight = this.Context.ConvertDpToPixel(1);
            var separatorMargin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, separatorHeight) { LeftMargin = separatorMargin, RightMargin = separatorMargin, Gravity = GravityFlags.Bottom }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));




            row1.AddView(titleLabel);
            row1.AddView(valueLabel);

            containerLayout.AddView(separator);
            containerLayout.AddView(row1);



            AdditionalChargeItemLayout itemLayo = new AdditionalChargeItemLayout();
            itemLayo.Container = containerLayout;
            itemLayo.TitleLabel = titleLabel;
            itemLayo.ValueLabel = valueLabel;

            if (property != null)
            {
                if (property.AdditionalChargeId != null)
                {
                    if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualTotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, itemLayo);
                    }
                }
            }


            TotalAdditionalChargeTextLayout.AddView(containerLayout);
        }

        /// <summary>
        /// Empty inset section for "final" charges, placed after the tax frame and before the
        /// rounding block.
        /// </summary>
        private void GenerateTotalAdditionalChargeLayout()
        {
            var labelMargin = this.Context.ConvertDpToPixel(16);

            TotalAdditionalChargeTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { LeftMargin = labelMargin, RightMargin = labelMargin }
            };

            CartFooterLayout.AddView(TotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds the promotion block: a 32 dp title/value row with a separator below it, inside a
        /// container inset by 16 dp. RefreshBinding later collapses the whole container through
        /// PromotionLabelVisible and writes the value through DiscountAmountConverter.
        /// </summary>
        private void GeneratePromotionLayout()
        {
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            PromotionTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { LeftMargin = labelMargin, RightMargin = labelMargin }
            };

            PromotionTextLayout.SetVerticalGravity(GravityFlags.Center);

            LinearLayout row1 = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight)
            };

            row1.SetVerticalGravity(GravityFlags.Center);


            PromotionTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            if (this.ViewModel != null)
            {
                PromotionTextLabel.Text = this.ViewModel.Resources.GetString("Promotion");
            }

            PromotionValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            PromotionValueLabel.SetTextColor(Color.Black);
            PromotionValueLabel.Text = "0";
            var separatorHeight = this.Context.ConvertDpToPixel(1);
            var separatorMargin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, separatorHeight) { LeftMargin = separatorMargin, RightMargin = separatorMargin, Gravity = GravityFlags.Bottom }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            row1.AddView(PromotionTextLabel);
            row1.AddView(PromotionValueLabel);

            PromotionTextLayout.AddView(row1);
            PromotionTextLayout.AddView(separator);

            CartFooterLayout.AddView(PromotionTextLayout);
        }

        /// <summary>
        /// Builds the total row as a single horizontal layout with no separator of its own;
        /// GenerateFooterItem adds a separator before it. It is the last row of the footer.
        /// </summary>
        private void GenerateTotalLayout()
        {
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            TotalTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal
            };

            TotalTextLayout.SetVerticalGravity(GravityFlags.Center);

            // The layout parameters are assigned after construction, giving the row a fixed 32 dp
            // height with 16 dp side margins.
            TotalTextLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight) { LeftMargin = labelMargin, RightMargin = labelMargin };

            TotalTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            if (this.ViewModel != null)
            {
                TotalTextLabel.Text = this.ViewModel.Resources.GetString("Total");
            }

            TotalValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            TotalValueLabel.SetTextColor(Color.Black);
            TotalValueLabel.Text = "0";

            TotalTextLayout.AddView(TotalTextLabel);
            TotalTextLayout.AddView(TotalValueLabel);

            CartFooterLayout.AddView(TotalTextLayout);
        }

        /// <summary>
        /// Builds the subtotal row the same way as the total row: a fixed-height horizontal row,
        /// title weighted to fill, value "0" until RefreshBinding.
        /// </summary>
        private void GenerateSubtotalLayout()
        {
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            SubtotalTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal
            };

            SubtotalTextLayout.SetVerticalGravity(GravityFlags.Center);

            SubtotalTextLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight) { LeftMargin = labelMargin, RightMargin = labelMargin };

            SubtotalTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            if (this.ViewModel != null)
            {
                SubtotalTextLabel.Text = this.ViewModel.Resources.GetString("Subtotal");
            }

            SubtotalValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            SubtotalValueLabel.SetTextColor(Color.Black);
            SubtotalValueLabel.Text = "0";


            SubtotalTextLayout.AddView(SubtotalTextLabel);
            SubtotalTextLayout.AddView(SubtotalValueLabel);

            CartFooterLayout.AddView(SubtotalTextLayout);

        }

        /// <summary>
        /// Appends a free-standing 1 dp grey line. It carries its own 16 dp margins because it sits
        /// directly in the footer rather than inside an inset section.
        /// </summary>
        private void GenerateSeparator()
        {
            var separatorHeight = this.Context.ConvertDpToPixel(1);
            var separatorMargin = this.Context.ConvertDpToPixel(16);
            var separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, separatorHeight) { LeftMargin = separatorMargin, RightMargin = separatorMargin }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));
            CartFooterLayout.AddView(separator);
        }

        /// <summary>
        /// Builds the discount block as a 32 dp FrameLayout holding the text row and then
        /// DiscountButtonLayout. Both children fill the frame, and the one added later is drawn on
        /// top. Both children use FrameLayout parameters, matching their parent.
        /// </summary>
        private void GenerateDiscountLayout()
        {
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            DiscountFrameLayout = new FrameLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight)
            };

            DiscountTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal
            };

            DiscountTextLayout.SetVerticalGravity(GravityFlags.Center);

            DiscountTextLayout.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { LeftMargin = labelMargin, RightMargin = labelMargin };

            DiscountTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            if (this.ViewModel != null)
            {
                DiscountTextLabel.Text = this.ViewModel.Resources.GetString("Discount");
            }

            DiscountValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            DiscountValueLabel.SetTextColor(Color.Black);
            DiscountValueLabel.Text = "0";
            // An empty layout the size of the text row; nothing in this class adds children to it
            // or handles its touches.
            DiscountButtonLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { LeftMargin = labelMargin, RightMargin = labelMargin }
            };

            DiscountTextLayout.AddView(DiscountTextLabel);
            DiscountTextLayout.AddView(DiscountValueLabel);
            
            DiscountFrameLayout.AddView(DiscountTextLayout);
            DiscountFrameLayout.AddView(DiscountButtonLayout);

            CartFooterLayout.AddView(DiscountFrameLayout);
        }

        /// <summary>
        /// Builds the tax block with the same stacked frame structure as the discount block.
        /// TaxTextLabel starts with the "Tax" resource, but RefreshBinding replaces it with the
        /// order view model's TaxText.
        /// </summary>
        private void GenerateTaxLayout()
        {
            var labelHeight = this.Context.ConvertDpToPixel(32);
            var labelMargin = this.Context.ConvertDpToPixel(16);

            TaxFrameLayout = new FrameLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, labelHeight)
            };

            TaxTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal
            };

            TaxTextLayout.SetVerticalGravity(GravityFlags.Center);

            TaxTextLayout.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { LeftMargin = labelMargin, RightMargin = labelMargin };

            TaxTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 }
            };

            if (this.ViewModel != null)
            {
                TaxTextLabel.Text = this.ViewModel.Resources.GetString("Tax");
            }

            TaxValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            TaxValueLabel.SetTextColor(Color.Black);
            TaxValueLabel.Text = "0";
            TaxButtonLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { LeftMargin = labelMargin, RightMargin = labelMargin }
            };

            TaxTextLayout.AddView(TaxTextLabel);
            TaxTextLayout.AddView(TaxValueLabel);

            TaxFrameLayout.AddView(TaxTextLayout);
            TaxFrameLayout.AddView(TaxButtonLayout);

            CartFooterLayout.AddView(TaxFrameLayout);

        }

        /// <summary>
        /// Rebuilds the whole footer. The views and the three dictionaries are cleared together, so
        /// no recorded id points at a removed label. The call order is the on-screen order from top
        /// to bottom: order charges, promotion, discount, subtotal charges, a line, subtotal, a
        /// line, tax, final charges, rounding, a line, total. The values show placeholders until
        /// RefreshBinding runs, and nothing at all happens while CartFooterLayout is null.
        /// </summary>
        private void GenerateFooterItem()
        {
            if (CartFooterLayout != null)
            {
                CartFooterLayout.RemoveAllViews();
                IndividualOrderAdditionalLayoutDictionary.Clear();
                IndividualSubtotalAdditionalLayoutDictionary.Clear();
                IndividualTotalAdditionalLayoutDictionary.Clear();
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
                GenerateSeparator();
                GenerateTotalLayout();
            }

        }
        /// <summary>
        /// For a completed order, the bar items are cleared before the base class prepares the
        /// menu, so no items are offered and the fulfil lookup below finds nothing. Otherwise, each
        /// time the menu is prepared, the fulfil item's check state is reset from the application's
        /// general settings.
        /// </summary>
        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            if (OrderViewModel.Order != null && OrderViewModel.Order.Status == "completed")
            {
                if (BarItems != null)
                {
                    BarItems.Clear();
                }
            }
            base.OnPrepareOptionsMenu(menu);

            // Looked up by the same name used when the item is registered in Initialize.
            var item = BarItems.FirstOrDefault(o => o.Name == "FulfillOrderButton");
            if (item != null)
            {
                item.IsChecked = CommerceAppSettings.GeneralSettings.FulfillOrderAutomatically;
            }
        }

        /// <summary>
        /// Lets the base class handle the selection first, then copies the item's checked state to
        /// the order view model. Among the items registered in Initialize, only FulfillOrderButton
        /// is checkable, so IsCheckable is what singles it out.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            bool result = base.OnOptionsItemSelected(item);
            if (item.IsCheckable)
            {
                OrderViewModel.FulfillOrderAutomatically = item.IsChecked;

            }
            return result;
        }


        /// <summary>
        /// The notification's property name is used as a signal. "RefreshBinding" refills every
        /// footer value. "ReloadData" only removes the charge rows, which come back on the next
        /// refresh for the charges the order still holds. Any other name is ignored.
        /// </summary>
        private void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RefreshBinding") RefreshBinding();
            else if (e.PropertyName == "ReloadData")
            {
                ClearAdditionalCharge();
            }
        }

        /// <summary>
        /// Handles the event when the value of the public or protected property has been changed.
        /// </summary>
        /// <param name="e">A <see cref="PropertyChangedEventArgs" /> that contains the event data.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // The base handler runs first, so its own handling of the notification completes
            // before the footer is rebuilt.
            base.OnViewModelPropertyChanged(e);

            // Rebuilding leaves the values at their placeholders; a "RefreshBinding" notification
            // from the order view model is needed afterwards for the totals to appear.
            if (e.PropertyName == "GenerateLayout")
            {
                GenerateFooterItem();
            }
        }


        /// <summary>
        /// Handles the event when the view is initialized.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Menu titles come from the localization service's resource set, so they follow the
            // current language.
            Intersoft.Crosslight.IObservableResource res = ServiceProvider.GetService<Intersoft.Crosslight.ILocalizationService>().GetResource();

            // ShowAsAction.Never keeps every item in the overflow menu rather than on the action
            // bar.
            base.AddBarItem(new BarItem("AddNoteButton", res.GetString("AddNote")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            base.AddBarItem(new BarItem("EditNoteButton", res.GetString("EditNote")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            base.AddBarItem(new BarItem("AddCustomerButton", res.GetString("AddCustomer")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            base.AddBarItem(new BarItem("ChangeCustomerButton", res.GetString("ChangeCustomer")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            base.AddBarItem(new BarItem("RemoveCustomerButton", res.GetString("RemoveCustomer")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            base.AddBarItem(new BarItem("PromotionButton", res.GetString("Promotion")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            // The only checkable item registered here; its checked state is synced in
            // OnPrepareOptionsMenu and written back in OnOptionsItemSelected.
            base.AddBarItem(new BarItem("FulfillOrderButton", res.GetString("FulfillOrder")) { IsCheckable = true, ShowAsAction = global::Android.Views.ShowAsAction.Never });


            base.Appearance.Padding = new Thickness(0, 0, 0, 0);
            // Subscribes to the container-resolved order view model; Dispose removes the same
            // handler.
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;

            // Maps each template name to a cell layout resource and picks one per item. Only an
            // OrderDetail whose Modifier is null gets "OrderDetailCell". An OrderDetail with a
            // modifier, or any item that is not an OrderDetail at all, gets "ModifierCell".
            this.CellTemplateSelector = new Intersoft.Crosslight.Android.ViewTemplateSelector(new Dictionary<string, int>()
			{
				{ "OrderDetailCell", 2130968785 },
                { "ModifierCell", 2130968750 }
			}, ((indexPath, item) =>
			{
			    OrderDetail orderDetail = item as OrderDetail;
                if ((orderDetail != null) && (orderDetail.Modifier == null))
				{
					return "OrderDetailCell";
				}
                else
				{
                    return "ModifierCell";
				}
			}));
        }
        /// <summary>
        /// Handles the event when the view is created.
        /// </summary>
        protected override void OnViewInitialized()
        {
            // The up arrow is enabled only when the host is an AppCompatActivity with a support
            // action bar; any other host is left as it is.
            base.OnViewInitialized();

            var activity = this.Activity as global::Android.Support.V7.App.AppCompatActivity;
            if ((activity != null) && (activity.SupportActionBar != null))
            {
                activity.SupportActionBar.SetHomeButtonEnabled(true);
                activity.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        /// <summary>
        /// The order matters here. The dictionaries must exist before GenerateFooterItem clears
        /// them, CartFooterLayout must be found before any row is appended, and RefreshBinding must
        /// run after the labels exist. The dictionaries are recreated each time the view is
        /// created, so recorded ids do not carry over from an earlier view.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            IndividualOrderAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualSubtotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualTotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();

            // FindViewById returns null when the content layout has no view with this id, and
            // GenerateFooterItem then builds nothing.
            CartFooterLayout = this.View.FindViewById<LinearLayout>(2131493027);

            GenerateFooterItem();
            RefreshBinding();
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="PaymentFragment"/> class and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The order view model comes from the container and can outlive this fragment, so the
            // handler is detached before base disposal; otherwise the view model's event would
            // keep referencing the fragment.
            if(OrderViewModel != null)
                OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;

            base.Dispose(disposing);
        }


        #endregion
    }
}
