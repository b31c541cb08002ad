/*
 * Shows one order's detail as a Crosslight recycler list, with a price footer built in code below
 * it. Initialize prepares three charge dictionaries, the cell selector, the overflow bar items and
 * a listener on the container's OrderViewModel. OnViewCreated finds CartFooterLayout and builds
 * the footer rows with "0" placeholders. A "RefreshBinding" notice from the view model clears the
 * charge rows. RefreshBinding then copies the order's texts, amounts and visibilities into the
 * labels and builds one row per additional charge. "GenerateLayout" rebuilds the footer,
 * "ReloadData" from OrderViewModel drops only the charge rows, and OnResume rolls back an edit
 * that was left open.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.ViewModels;
using cyleTec.Converters;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ViewModels;

using Android.Graphics;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace cymeTia.Phone.Android.Fragments
{
	/// <summary>
	/// The attribute links OrderListDetailBindingProvider to this fragment as the source of its
	/// binding definitions.
	/// </summary>
	[ImportBinding(typeof(OrderListDetailBindingProvider))]
	public class OrderListDetailFragment : RecyclerViewFragment<OrderListDetailViewModel>
	{
		/// <summary>
		/// Creates the fragment with no setup of its own. All setup happens in Initialize and
		/// OnViewCreated.
		/// </summary>
		public OrderListDetailFragment()
		{
		}

		/// <summary>
		/// This is the Xamarin.Android constructor that takes a JNI handle and an ownership mode.
		/// The runtime calls it when it wraps an existing Java instance, and it only forwards to
		/// the base.
		/// </summary>
		public OrderListDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Found by the ContentLayout id in OnViewCreated. It is null when the inflated layout
		/// lacks that id, and every use checks for that.
		/// </summary>
		private ViewGroup ContentLayout { get; set; }

		/// <summary>
		/// Holds every footer row. The Generate helpers add to it without a null check, so they
		/// only run through GenerateFooterItem, which checks it first.
		/// </summary>
		public LinearLayout CartFooterLayout { get; set; }

		/// <summary>
		/// This layout becomes the fragment's content. OnViewCreated looks for the CartFooterLayout
		/// and ContentLayout ids in it. Without them, the footer and the hide-until-loaded step are
		/// skipped.
		/// </summary>
		protected override int ContentLayoutId
		{
			get { return Resource.Layout.fragment_order_list_detail; }
		}

		/// <summary>
		/// Public but never given content in this class. It only serves as the overlay child of
		/// DiscountFrameLayout.
		/// </summary>
		public LinearLayout DiscountButtonLayout { get; set; }

		/// <summary>
		/// Holds the whole discount row, so hiding this frame would hide the title, the value and
		/// the overlay together.
		/// </summary>
		public FrameLayout DiscountFrameLayout { get; set; }

		public TextView DiscountTextLabel { get; set; }

		public LinearLayout DiscountTextLayout { get; set; }

		public TextView DiscountValueLabel { get; set; }

		protected override int FooterLayoutId
		{
			get { return Resource.Layout.section_footer; }
		}

		protected override int HeaderLayoutId
		{
			get { return Resource.Layout.section_header; }
		}

		/// <summary>
		/// Maps an additional charge id to the row built for it in the "order" container.
		/// GenerateIndividualOrderAdditionalChargeLayout fills it, and
		/// HandleAdditionalChargeBinding reads it. ClearAdditionalCharge empties it together with
		/// OrderAdditionalChargeTextLayout.
		/// </summary>
		public Dictionary<Guid, AdditionalChargeItemLayout> IndividualOrderAdditionalLayoutDictionary { get; set; }

		/// <summary>
		/// Same role as the order dictionary, for rows in SubtotalAdditionalChargeTextLayout
		/// ("subtotal" position).
		/// </summary>
		public Dictionary<Guid, AdditionalChargeItemLayout> IndividualSubtotalAdditionalLayoutDictionary { get; set; }

		/// <summary>
		/// Same role as the order dictionary, for rows in TotalAdditionalChargeTextLayout ("final"
		/// position).
		/// </summary>
		public Dictionary<Guid, AdditionalChargeItemLayout> IndividualTotalAdditionalLayoutDictionary { get; set; }

		/// <summary>
		/// Default item layout. The CellTemplateSelector set in Initialize picks one of three
		/// layouts for each item, and this is one of them.
		/// </summary>
		protected override int ItemLayoutId
		{
			get { return Resource.Layout.order_detail_cell; }
		}

		/// <summary>
		/// Created empty by GenerateOrderAdditionalChargeLayout. RefreshBinding shows or hides it
		/// as a whole.
		/// </summary>
		public LinearLayout OrderAdditionalChargeTextLayout { get; set; }

		/// <summary>
		/// Resolved from the app container on every read instead of being stored, so each use asks
		/// the container again.
		/// </summary>
		private OrderViewModel OrderViewModel
		{
			get { return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>(); }
		}

		public TextView PromotionTextLabel { get; set; }

		/// <summary>
		/// The vertical promotion block (text row plus separator). RefreshBinding hides it when
		/// PromotionLabelVisible is false.
		/// </summary>
		public LinearLayout PromotionTextLayout { get; set; }

		public TextView PromotionValueLabel { get; set; }

		public TextView RoundingTextLabel { get; set; }

		/// <summary>
		/// The rounding block (separator above the text row). RefreshBinding shows it only while
		/// RoundingVisible is true.
		/// </summary>
		public LinearLayout RoundingTextLayout { get; set; }

		public TextView RoundingValueLabel { get; set; }

		public LinearLayout SubtotalAdditionalChargeTextLayout { get; set; }

		public TextView SubtotalTextLabel { get; set; }

		public LinearLayout SubtotalTextLayout { get; set; }

		public TextView SubtotalValueLabel { get; set; }

		/// <summary>
		/// An empty overlay on the tax row, public like DiscountButtonLayout. It has no content in
		/// this class.
		/// </summary>
		public LinearLayout TaxButtonLayout { get; set; }

		/// <summary>
		/// Holds the tax title, value and overlay. Setting it to Gone in RefreshBinding removes the
		/// whole tax row from the footer's layout.
		/// </summary>
		public FrameLayout TaxFrameLayout { get; set; }

		public TextView TaxTextLabel { get; set; }

		public LinearLayout TaxTextLayout { get; set; }

		public TextView TaxValueLabel { get; set; }

		public LinearLayout TotalAdditionalChargeTextLayout { get; set; }

		public TextView TotalTextLabel { get; set; }

		public LinearLayout TotalTextLayout { get; set; }

		public TextView TotalValueLabel { get; set; }

		/// <summary>
		/// Every target is null-checked, so this is harmless before the footer is built or before
		/// Initialize creates the dictionaries. The fixed rows (promotion, discount, subtotal, tax,
		/// rounding, total) are left as they are.
		/// </summary>
		private void ClearAdditionalCharge()
		{
			if (OrderAdditionalChargeTextLayout != null)
			{
				OrderAdditionalChargeTextLayout.RemoveAllViews();
			}

			if (SubtotalAdditionalChargeTextLayout != null)
			{
				SubtotalAdditionalChargeTextLayout.RemoveAllViews();
			}

			if (TotalAdditionalChargeTextLayout != null)
			{
				TotalAdditionalChargeTextLayout.RemoveAllViews();
			}

			if (IndividualOrderAdditionalLayoutDictionary != null)
			{
				IndividualOrderAdditionalLayoutDictionary.Clear();
			}

			if (IndividualSubtotalAdditionalLayoutDictionary != null)
			{
				IndividualSubtotalAdditionalLayoutDictionary.Clear();
			}

			if (IndividualTotalAdditionalLayoutDictionary != null)
			{
				IndividualTotalAdditionalLayoutDictionary.Clear();
			}
		}

		/// <summary>
		/// Builds the discount row as a fixed-height FrameLayout. The frame holds the text row and,
		/// drawn on top because it is added later, the empty overlay. Both children use the same 16
		/// dp margins, so the overlay lines up with the text.
		/// </summary>
		private void GenerateDiscountLayout()
		{
			// 32 dp row height with 16 dp side insets, matching the other footer rows.
			var sectionHeaderHeight = Context.ConvertDpToPixel(32);
			var separatorSidesMargin = Context.ConvertDpToPixel(16);

			// The frame alone sets the 32 dp height. Its children use MatchParent, so they fill
			// it.
			DiscountFrameLayout = new FrameLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight)
			};

			DiscountTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Horizontal,
				LayoutParameters = new FrameLayout.LayoutParams(
					FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin
				},
			};
            DiscountTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            // Weight 1 gives the title all the width the value label does not need. This pushes
            // the value to the right edge. Every footer row uses the same pattern.
            DiscountTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
            };

			// With no ViewModel yet, the title stays empty until RefreshBinding replaces it with
			// DiscountText.
			if (ViewModel != null)
			{
				DiscountTextLabel.Text = ViewModel.Resources.GetString("Discount");
			}

			DiscountValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			DiscountValueLabel.SetTextColor(Color.Black);
			// "0" is a placeholder until RefreshBinding writes the real value.
			DiscountValueLabel.Text = "0";

			// DiscountButtonLayout is an empty overlay that covers the row inside the frame, as a
			// tap target. TaxButtonLayout is built the same way.
			DiscountButtonLayout = new LinearLayout(Activity)
			{
				LayoutParameters = new FrameLayout.LayoutParams(
					FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin
				},
			};

			DiscountTextLayout.AddView(DiscountTextLabel);
			DiscountTextLayout.AddView(DiscountValueLabel);

			DiscountFrameLayout.AddView(DiscountTextLayout);
			DiscountFrameLayout.AddView(DiscountButtonLayout);

			// Appending puts the discount row right after the promotion row, because
			// GenerateFooterItem calls the builders in screen order.
			CartFooterLayout.AddView(DiscountFrameLayout);
		}

		/// <summary>
		/// Called from OnViewCreated and on a "GenerateLayout" notice. Each run makes new views and
		/// reassigns every row property, so label references taken before a rebuild no longer point
		/// at what is on screen.
		/// </summary>
		private void GenerateFooterItem()
		{
			// CartFooterLayout is looked up in OnViewCreated and is null if the layout has no
			// CartFooterLayout id. In that case the whole footer, and every label property, stays
			// unset.
			if (CartFooterLayout != null)
			{
				// The order of calls below is the order the rows appear on screen: order charges,
				// promotion, discount, subtotal charges, subtotal, tax, final charges, rounding,
				// total. Separators go between the groups.
				CartFooterLayout.RemoveAllViews();

				// The three charge containers are created empty here. Their rows are added later
				// by HandleAdditionalChargeBinding.
				GenerateOrderAdditionalChargeLayout();

				GeneratePromotionLayout();

				GenerateDiscountLayout();

				GenerateSubtotalAdditionalChargeLayout();

				// This separator closes the charge group just above the subtotal line.
				GenerateSeparator();

				GenerateSubtotalLayout();

				// Splits the subtotal from the tax row and the final charges below it.
				GenerateSeparator();

				GenerateTaxLayout();

				GenerateTotalAdditionalChargeLayout();

				GenerateRoundingLayout();

				// Sets the total line apart from everything above it.
				GenerateSeparator();

				GenerateTotalLayout();
			}
		}

		/// <summary>
		/// A null property gives a row with the "AdditionalChargeText" title and a value of "0"
		/// that is not registered in the dictionary. It also needs OrderAdditionalChargeTextLayout
		/// to exist already.
		/// </summary>
		public void GenerateIndividualOrderAdditionalChargeLayout(OrderProperty property)
		{
			// property.Amount is formatted with CurrencyFormatConverter and both extra arguments
			// false. This is the same call RefreshBinding uses for the subtotal, tax and total.
			var currencyConverter = new CurrencyFormatConverter();

			var sectionHeaderHeight = Context.ConvertDpToPixel(32);

			// Each charge gets its own vertical container. Its text row and separator then move
			// and disappear together as one child of OrderAdditionalChargeTextLayout.
			var additionalChargeContainer = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
			};

			// Fixed 32 dp height, so charge rows match the fixed footer rows.
			var additionalChargeTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Horizontal,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight)
			};
			additionalChargeTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

			var individualAdditionalChargeTextLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			var individualAdditionalChargeValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			individualAdditionalChargeValueLabel.SetTextColor(Color.Black);

			if (property != null)
			{
				individualAdditionalChargeTextLabel.Text = property.Name;
			}
			else
			{
				if (ViewModel != null)
				{
					individualAdditionalChargeTextLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText");
				}
			}

			individualAdditionalChargeValueLabel.Text = property != null
			                                            	? currencyConverter.Convert(property.Amount, false, false)
			                                            	: "0";

			var separatorHeight = Context.ConvertDpToPixel(1);
			// A 0 dp margin lets the separator span the container's full width. The container
			// already has 16 dp side margins from GenerateOrderAdditionalChargeLayout.
			var separatorSidesMargin = Context.ConvertDpToPixel(0);

			var individualAdditionalChargeSeparator = new LinearLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					ViewGroup.LayoutParams.MatchParent, separatorHeight)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin,
					Gravity = GravityFlags.Bottom
				},
			};
			// Opaque light grey, the same separator color used everywhere in the footer.
			individualAdditionalChargeSeparator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

			additionalChargeTextLayout.AddView(individualAdditionalChargeTextLabel);
			additionalChargeTextLayout.AddView(individualAdditionalChargeValueLabel);

			// Text first and separator second, so each order charge ends with a line below it.
			additionalChargeContainer.AddView(additionalChargeTextLayout);
			additionalChargeContainer.AddView(individualAdditionalChargeSeparator);

			// The record keeps the container and both labels. HandleAdditionalChargeBinding can
			// then rewrite the labels later, looked up by charge id.
			var additionalChargeItemLayout = new AdditionalChargeItemLayout()
			{
				Container = additionalChargeContainer,
				TitleLabel = individualAdditionalChargeTextLabel,
				ValueLabel = individualAdditionalChargeValueLabel
			};

			if (property != null)
			{
				// A property with no AdditionalChargeId still gets a visible row, but the row
				// cannot be found again by id. It is therefore never updated in place.
				if (property.AdditionalChargeId.HasValue)
				{
					// A duplicate id still adds a second row to the container but leaves the first
					// row in the dictionary, so only the first row gets updated later.
					if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
					{
						IndividualOrderAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value,
						                                              additionalChargeItemLayout);
					}
				}
			}

			// Rows appear in the order they are generated. During RefreshBinding this follows the
			// order of Order.Properties.
			OrderAdditionalChargeTextLayout.AddView(additionalChargeContainer);
		}

		/// <summary>
		/// Builds a row the same way as the order version, but registers it in the subtotal
		/// dictionary and adds it to SubtotalAdditionalChargeTextLayout. A null property gives an
		/// unregistered row titled "AdditionalChargeText" with the value "0".
		/// </summary>
		public void GenerateIndividualSubtotalAdditionalChargeLayout(OrderProperty property)
		{
			var currencyConverter = new CurrencyFormatConverter();

			var sectionHeaderHeight = Context.ConvertDpToPixel(32);

			var additionalChargeContainer = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
			};

			var additionalChargeTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Horizontal,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight),
			};
			additionalChargeTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

			var individualAdditionalChargeTextLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			var individualAdditionalChargeValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			individualAdditionalChargeValueLabel.SetTextColor(Color.Black);

			if (property != null)
			{
				individualAdditionalChargeTextLabel.Text = property.Name;
			}
			else
			{
				if (ViewModel != null)
				{
					individualAdditionalChargeTextLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText");
				}
			}

			individualAdditionalChargeValueLabel.Text = property != null
			                                            	? currencyConverter.Convert(property.Amount, false, false)
			                                            	: "0";

			var separatorHeight = Context.ConvertDpToPixel(1);
			var separatorSidesMargin = Context.ConvertDpToPixel(0);

			// A 0 dp margin makes the separator span the subtotal container, which carries the 16
			// dp inset itself.
			var individualAdditionalChargeSeparator = new LinearLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					ViewGroup.LayoutParams.MatchParent, separatorHeight)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin,
					Gravity = GravityFlags.Bottom
				},
			};
			individualAdditionalChargeSeparator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

			additionalChargeTextLayout.AddView(individualAdditionalChargeTextLabel);
			additionalChargeTextLayout.AddView(individualAdditionalChargeValueLabel);

			// Unlike the order charge rows, subtotal and final charge rows draw their separator
			// above the text instead of below it.
			additionalChargeContainer.AddView(individualAdditionalChargeSeparator);
			additionalChargeContainer.AddView(additionalChargeTextLayout);

			var additionalChargeItemLayout = new AdditionalChargeItemLayout()
			{
				Container = additionalChargeContainer,
				TitleLabel = individualAdditionalChargeTextLabel,
				ValueLabel = individualAdditionalChargeValueLabel
			};

			if (property != null)
			{
				if (property.AdditionalChargeId.HasValue)
				{
					// A duplicate id adds a second visible row here, but the first row stays
					// registered. Only the first row is updated later.
					if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
					{
						IndividualSubtotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value,
						                                                 additionalChargeItemLayout);
					}
				}
			}

			// SubtotalAdditionalChargeTextLayout must already exist, so GenerateFooterItem must
			// have run before this call.
			SubtotalAdditionalChargeTextLayout.AddView(additionalChargeContainer);
		}

		/// <summary>
		/// Same build as the subtotal version, but the row goes to TotalAdditionalChargeTextLayout,
		/// which sits between the tax row and the rounding block.
		/// </summary>
		public void GenerateIndividualTotalAdditionalChargeLayout(OrderProperty property)
		{
			var currencyConverter = new CurrencyFormatConverter();

			var sectionHeaderHeight = Context.ConvertDpToPixel(32);

			var additionalChargeContainer = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
			};

			var additionalChargeTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Horizontal,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight),
			};
			additionalChargeTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

			var individualAdditionalChargeTextLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			var individualAdditionalChargeValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			individualAdditionalChargeValueLabel.SetTextColor(Color.Black);

			if (property != null)
			{
				individualAdditionalChargeTextLabel.Text = property.Name;
			}
			else
			{
				if (ViewModel != null)
				{
					individualAdditionalChargeTextLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText");
				}
			}

			individualAdditionalChargeValueLabel.Text = property != null
			                                            	? currencyConverter.Convert(property.Amount, false, false)
			                                            	: "0";

			var separatorHeight = Context.ConvertDpToPixel(1);
			var separatorSidesMargin = Context.ConvertDpToPixel(0);

			var individualAdditionalChargeSeparator = new LinearLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					ViewGroup.LayoutParams.MatchParent, separatorHeight)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin,
					Gravity = GravityFlags.Bottom
				},
			};
			individualAdditionalChargeSeparator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

			additionalChargeTextLayout.AddView(individualAdditionalChargeTextLabel);
			additionalChargeTextLayout.AddView(individualAdditionalChargeValueLabel);

			// With the separator first, the first final charge is divided from the tax row
			// directly above it.
			additionalChargeContainer.AddView(individualAdditionalChargeSeparator);
			additionalChargeContainer.AddView(additionalChargeTextLayout);

			var additionalChargeItemLayout = new AdditionalChargeItemLayout()
			{
				Container = additionalChargeContainer,
				TitleLabel = individualAdditionalChargeTextLabel,
				ValueLabel = individualAdditionalChargeValueLabel
			};

			if (property != null)
			{
				if (property.AdditionalChargeId.HasValue)
				{
					// Same duplicate rule as the other two positions: only the first row for an id
					// is registered.
					if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
					{
						IndividualTotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value,
						                                              additionalChargeItemLayout);
					}
				}
			}

			// TotalAdditionalChargeTextLayout must already exist, so this needs GenerateFooterItem
			// to have run.
			TotalAdditionalChargeTextLayout.AddView(additionalChargeContainer);
		}

		/// <summary>
		/// Creates the empty container for "order" charges at the top of the footer and stores it
		/// in OrderAdditionalChargeTextLayout. RefreshBinding controls its visibility through
		/// OrderAdditionalChargeLayoutVisible.
		/// </summary>
		private void GenerateOrderAdditionalChargeLayout()
		{
			// This 16 dp value is used as the side margin, not as a height.
			var sectionHeaderHeight = Context.ConvertDpToPixel(16);

			OrderAdditionalChargeTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
				{
					LeftMargin = sectionHeaderHeight,
					RightMargin = sectionHeaderHeight
				},
			};

			// This is the first child of the footer, because GenerateFooterItem calls it right
			// after RemoveAllViews.
			CartFooterLayout.AddView(OrderAdditionalChargeTextLayout);
		}

		/// <summary>
		/// Builds a vertical block: a 32 dp text row holding the title and value, then a 1 dp
		/// full-width separator below it.
		/// </summary>
		private void GeneratePromotionLayout()
		{
			var sectionHeaderHeight = Context.ConvertDpToPixel(32);
			var sideMargin = Context.ConvertDpToPixel(16);

			PromotionTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
				{
					LeftMargin = sideMargin,
					RightMargin = sideMargin
				},
			};
            PromotionTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            // The inner row fixes the height. The outer block wraps it and the separator, so the
            // block is 33 dp tall.
            var promotionTextContainer = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(
                    LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight)
            };

            promotionTextContainer.SetVerticalGravity(GravityFlags.CenterVertical);

            PromotionTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			if (ViewModel != null)
			{
				PromotionTextLabel.Text = ViewModel.Resources.GetString("Promotion");
			}

			PromotionValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			PromotionValueLabel.SetTextColor(Color.Black);
			// A placeholder until RefreshBinding writes PromotionAmount through
			// DiscountAmountConverter.
			PromotionValueLabel.Text = "0";

			var separatorHeight = Context.ConvertDpToPixel(1);
			var separatorSidesMargin = Context.ConvertDpToPixel(0);

			var promotionTextSeparator = new LinearLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					ViewGroup.LayoutParams.MatchParent, separatorHeight)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin,
					Gravity = GravityFlags.Bottom
				},
			};
			promotionTextSeparator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

			promotionTextContainer.AddView(PromotionTextLabel);
			promotionTextContainer.AddView(PromotionValueLabel);

			PromotionTextLayout.AddView(promotionTextContainer);
			PromotionTextLayout.AddView(promotionTextSeparator);

			// Added right after the order charge container, so order charges sit above the
			// promotion.
			CartFooterLayout.AddView(PromotionTextLayout);
		}

		/// <summary>
		/// Same shape as the promotion block, but with the separator above the text. RefreshBinding
		/// shows or hides the whole block.
		/// </summary>
		private void GenerateRoundingLayout()
		{
			var sectionHeaderHeight = Context.ConvertDpToPixel(32);
			var sideMargin = Context.ConvertDpToPixel(16);

			RoundingTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
				{
					LeftMargin = sideMargin,
					RightMargin = sideMargin
				},
			};
            RoundingTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var roundingTextContainer = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(
                    LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight)
            };

            roundingTextContainer.SetVerticalGravity(GravityFlags.CenterVertical);

            RoundingTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			if (ViewModel != null)
			{
				RoundingTextLabel.Text = ViewModel.Resources.GetString("Rounding");
			}

			RoundingValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			RoundingValueLabel.SetTextColor(Color.Black);
			// A placeholder until RefreshBinding writes OrderViewModel.RoundingValue through
			// CurrencyFormatConverter.
			RoundingValueLabel.Text = "0";

			var separatorHeight = Context.ConvertDpToPixel(1);
			var separatorSidesMargin = Context.ConvertDpToPixel(0);

			var roundingTextSeparator = new LinearLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					ViewGroup.LayoutParams.MatchParent, separatorHeight)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin,
					Gravity = GravityFlags.Bottom
				},
			};
			roundingTextSeparator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

			roundingTextContainer.AddView(RoundingTextLabel);
			roundingTextContainer.AddView(RoundingValueLabel);

			// The separator sits above the rounding text, so it divides rounding from the final
			// charges above it.
			RoundingTextLayout.AddView(roundingTextSeparator);
			RoundingTextLayout.AddView(roundingTextContainer);

			CartFooterLayout.AddView(RoundingTextLayout);
		}

		/// <summary>
		/// Adds a standalone 1 dp line straight into the footer with 16 dp side margins. The rows'
		/// own separators instead use 0 dp inside an already inset container. Each call creates a
		/// new view, since an Android view can have only one parent.
		/// </summary>
		private void GenerateSeparator()
		{
			var separatorHeight = Context.ConvertDpToPixel(1);
			var separatorSidesMargin = Context.ConvertDpToPixel(16);

			var footerSeparator = new LinearLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, separatorHeight)
				{
					LeftMargin = separatorSidesMargin,
					RightMargin = separatorSidesMargin
				},
			};
			footerSeparator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

			CartFooterLayout.AddView(footerSeparator);
		}

		/// <summary>
		/// Empty container placed after the discount row and before the separator above the
		/// subtotal. Charge rows are added to it later.
		/// </summary>
		private void GenerateSubtotalAdditionalChargeLayout()
		{
			// Here 16 dp is the side margin, as in the order container.
			var sectionHeaderHeight = Context.ConvertDpToPixel(16);

			SubtotalAdditionalChargeTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
				{
					LeftMargin = sectionHeaderHeight,
					RightMargin = sectionHeaderHeight
				},
			};

			CartFooterLayout.AddView(SubtotalAdditionalChargeTextLayout);
		}

		/// <summary>
		/// A single horizontal row with no separator of its own. GenerateFooterItem places
		/// separators before and after it.
		/// </summary>
		private void GenerateSubtotalLayout()
		{
			var sectionHeaderHeight = Context.ConvertDpToPixel(32);
			var sideMargin = Context.ConvertDpToPixel(16);

			SubtotalTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Horizontal,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight)
				{
					LeftMargin = sideMargin, 
					RightMargin = sideMargin
				},
            };
            SubtotalTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            SubtotalTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			if (ViewModel != null)
			{
				SubtotalTextLabel.Text = ViewModel.Resources.GetString("Subtotal");
			}

			SubtotalValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			SubtotalValueLabel.SetTextColor(Color.Black);
			// A placeholder until RefreshBinding writes Order.SubTotal.
			SubtotalValueLabel.Text = "0";

			SubtotalTextLayout.AddView(SubtotalTextLabel);
			SubtotalTextLayout.AddView(SubtotalValueLabel);

			CartFooterLayout.AddView(SubtotalTextLayout);
		}

		/// <summary>
		/// Builds the tax row the same way as the discount row: a 32 dp frame holding the text row
		/// and an empty overlay on top.
		/// </summary>
		private void GenerateTaxLayout()
		{
			var sectionHeaderHeight = Context.ConvertDpToPixel(32);
			var sideMargin = Context.ConvertDpToPixel(16);

			TaxFrameLayout = new FrameLayout(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight)
			};

			TaxTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Horizontal,
				LayoutParameters = new FrameLayout.LayoutParams(
					FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
				{
					LeftMargin = sideMargin, 
					RightMargin = sideMargin
				},
            };
            TaxTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            TaxTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			if (ViewModel != null)
			{
				TaxTextLabel.Text = ViewModel.Resources.GetString("Tax");
			}

			TaxValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			TaxValueLabel.SetTextColor(Color.Black);
			// A placeholder until RefreshBinding writes Order.TotalTaxAmount, which only shows
			// while the order is not tax inclusive.
			TaxValueLabel.Text = "0";

			TaxButtonLayout = new LinearLayout(Activity)
			{
				LayoutParameters = new FrameLayout.LayoutParams(
					FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
				{
					LeftMargin = sideMargin, 
					RightMargin = sideMargin
				},
			};

			TaxTextLayout.AddView(TaxTextLabel);
			TaxTextLayout.AddView(TaxValueLabel);

			TaxFrameLayout.AddView(TaxTextLayout);
			TaxFrameLayout.AddView(TaxButtonLayout);

			CartFooterLayout.AddView(TaxFrameLayout);
		}

		/// <summary>
		/// Container for "final" charges, added after the tax row and before the rounding block.
		/// </summary>
		private void GenerateTotalAdditionalChargeLayout()
		{
			var sectionHeaderHeight = Context.ConvertDpToPixel(16);

			TotalAdditionalChargeTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
				{
					LeftMargin = sectionHeaderHeight,
					RightMargin = sectionHeaderHeight
				},
			};

			CartFooterLayout.AddView(TotalAdditionalChargeTextLayout);
		}

		/// <summary>
		/// The last row of the footer. Its value becomes Order.TotalAmount once RefreshBinding
		/// runs.
		/// </summary>
		private void GenerateTotalLayout()
		{
			var sectionHeaderHeight = Context.ConvertDpToPixel(32);
			var sideMargin = Context.ConvertDpToPixel(16);

			TotalTextLayout = new LinearLayout(Activity)
			{
				Orientation = Orientation.Horizontal,
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.MatchParent, sectionHeaderHeight)
				{
					LeftMargin = sideMargin,
					RightMargin = sideMargin
				},
            };
            TotalTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            TotalTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
				{
					Weight = 1.0f
				}
			};

			if (ViewModel != null)
			{
				TotalTextLabel.Text = ViewModel.Resources.GetString("Total");
			}

			TotalValueLabel = new TextView(Activity)
			{
				LayoutParameters = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
			};
			TotalValueLabel.SetTextColor(Color.Black);
			TotalValueLabel.Text = "0";

			TotalTextLayout.AddView(TotalTextLabel);
			TotalTextLayout.AddView(TotalValueLabel);

			CartFooterLayout.AddView(TotalTextLayout);
		}

		/// <summary>
		/// Builds or updates the row for one additional charge. It needs a non-null property whose
		/// AdditionalCharge is also non-null, and RefreshBinding only passes such properties.
		/// </summary>
		private void HandleAdditionalChargeBinding(OrderProperty property)
		{
			var currencyConverter = new CurrencyFormatConverter();

			// Both labels start null and are set only when an existing row is found. Position is
			// compared exactly and case sensitively, so a value such as "Order" matches no branch.
			TextView individualAdditionalChargeTextLabel = null;
			TextView individualAdditionalChargeValueLabel = null;

			// Position selects which of the three footer containers holds the row: "order" above
			// the promotion row, "subtotal" just above the subtotal line, "final" after tax. Any
			// other value, or a null AdditionalChargeId, leaves the property without a row.
			if (property.AdditionalCharge.Position == "order")
			{
				// The first time an id is seen in a position, a new row is built and registered
				// with the property's own name and amount. Later passes with the same id only
				// rewrite that row's labels, so each charge gets one row per container.
				if (property.AdditionalChargeId.HasValue)
				{
					if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
					{
						GenerateIndividualOrderAdditionalChargeLayout(property);
					}
					else
					{
						individualAdditionalChargeTextLabel =
							IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
						individualAdditionalChargeValueLabel =
							IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
					}
				}
			}

			else if (property.AdditionalCharge.Position == "subtotal")
			{
				// Example: take a "subtotal" charge with id G. On the first pass after
				// ClearAdditionalCharge, G is absent, so a row titled with property.Name is built
				// and registered. A later property with the same id in the same pass finds G and
				// overwrites that row's title and value with its own.
				if (property.AdditionalChargeId.HasValue)
				{
					if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
					{
						GenerateIndividualSubtotalAdditionalChargeLayout(property);
					}
					else
					{
						individualAdditionalChargeTextLabel =
							IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
						individualAdditionalChargeValueLabel =
							IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
					}
				}
			}
			else if (property.AdditionalCharge.Position == "final")
			{
				if (property.AdditionalChargeId.HasValue)
				{
					if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
					{
						GenerateIndividualTotalAdditionalChargeLayout(property);
					}
					else
					{
						individualAdditionalChargeTextLabel =
							IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
						individualAdditionalChargeValueLabel =
							IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
					}
				}
			}

			// Both labels stay null when a row was just generated, because the generator has
			// already filled them in.
			if (individualAdditionalChargeTextLabel != null)
			{
				// Rewrites the existing row with the latest name, and the amount formatted the
				// same way as in the generators.
				individualAdditionalChargeTextLabel.Text = property.Name;
			}
			if (individualAdditionalChargeValueLabel != null)
			{
				individualAdditionalChargeValueLabel.Text = currencyConverter.Convert(property.Amount, false, false);
			}
		}

		/// <summary>
		/// Copies values from ViewModel.OrderViewModel and its Order into the footer labels, then
		/// walks Order.Properties to build or update charge rows. Nothing happens unless the view
		/// is created and ViewModel, its OrderViewModel and Order are all non-null. Every label is
		/// null-checked, so a footer that was never built is skipped silently.
		/// </summary>
		private void RefreshBinding()
		{
			// Rebinding before the view exists would touch labels that have not been created yet.
			if (!IsCreated)
			{
				return;
			}

			var currencyConverter = new CurrencyFormatConverter();
			// Discount and promotion amounts use this converter with a single flag. The currency
			// converter takes two.
			var discountConverter = new DiscountAmountConverter();

			if (ViewModel != null && 
				ViewModel.OrderViewModel != null &&
				ViewModel.OrderViewModel.Order != null)
			{
				// TaxFrameLayout is read without a null check, so this path needs
				// GenerateFooterItem to have run first. Tax inclusive orders hide the tax row
				// because the tax is already in the prices.
				if(OrderViewModel.Order.TaxInclusive)
				{
					TaxFrameLayout.Visibility = ViewStates.Gone;
				}
				else
				{
					TaxFrameLayout.Visibility = ViewStates.Visible;
				}

				if (DiscountTextLabel != null)
				{
					// DiscountText replaces the "Discount" title set when the row was built.
					DiscountTextLabel.Text = ViewModel.OrderViewModel.DiscountText;
				}

				// Discount and promotion amounts go through DiscountAmountConverter. Subtotal,
				// total, tax and rounding go through CurrencyFormatConverter.
				if (DiscountValueLabel != null)
				{
					DiscountValueLabel.Text =
						discountConverter.Convert(ViewModel.OrderViewModel.Order.TotalDiscountAmount, false);
				}

				if (SubtotalValueLabel != null)
				{
					// All currency values here pass false for both converter arguments, matching
					// the charge rows.
					SubtotalValueLabel.Text = currencyConverter.Convert(ViewModel.OrderViewModel.Order.SubTotal, false,
					                                                    false);
				}

				if (TotalValueLabel != null)
				{
					TotalValueLabel.Text = currencyConverter.Convert(ViewModel.OrderViewModel.Order.TotalAmount, false,
					                                                 false);
				}

				if (TaxTextLabel != null)
				{
					// TaxText replaces the "Tax" title set when the row was built.
					TaxTextLabel.Text = ViewModel.OrderViewModel.TaxText;
				}

				if (TaxValueLabel != null)
				{
					TaxValueLabel.Text =
						currencyConverter.Convert(ViewModel.OrderViewModel.Order.TotalTaxAmount, false, false);
				}

				// The visibility flags below (but the promotion's) come from the container-resolved
				// OrderViewModel, while the values come from ViewModel.OrderViewModel.
				if (PromotionTextLayout != null)
                {
                    PromotionTextLayout.Visibility = ViewModel.OrderViewModel.PromotionLabelVisible
                        ? ViewStates.Visible
                        : ViewStates.Gone;

                }

				if (PromotionTextLabel != null)
				{
					PromotionTextLabel.Text = ViewModel.OrderViewModel.PromotionText;
				}

				if (PromotionValueLabel != null)
				{
					PromotionValueLabel.Text =
						discountConverter.Convert(ViewModel.OrderViewModel.Order.PromotionAmount, false);
				}

				if (RoundingTextLayout != null)
				{
				    RoundingTextLayout.Visibility = OrderViewModel.RoundingVisible
				        ? ViewStates.Visible
				        : ViewStates.Gone;

				}

				if (RoundingValueLabel != null)
				{
					// Rounding comes from OrderViewModel.RoundingValue, not from a field of Order.
					RoundingValueLabel.Text = currencyConverter.Convert(ViewModel.OrderViewModel.RoundingValue, false,
					                                                    false);
				}

				if (OrderAdditionalChargeTextLayout != null)
				{
					// Only the order charge container has a visibility toggle. The subtotal and
					// final containers stay visible and simply have no height while they are
					// empty.
					OrderAdditionalChargeTextLayout.Visibility = OrderViewModel.OrderAdditionalChargeLayoutVisible
						                                             ? ViewStates.Visible : ViewStates.Gone;
				}

				// Only properties of type "additional_charge" with a non-null AdditionalCharge
				// reach HandleAdditionalChargeBinding, which reads AdditionalCharge.Position
				// without a null check.
				foreach (var property in ViewModel.OrderViewModel.Order.Properties)
				{
					// Type must equal "additional_charge" exactly. Other properties, and charges
					// with no AdditionalCharge object, get no row.
					if (property.Type == "additional_charge" && property.AdditionalCharge != null)
					{
						HandleAdditionalChargeBinding(property);
					}
				}
			}
		}

		public override void OnResume()
		{
			// The base runs first so the fragment is fully resumed before the edit state is
			// checked.
			base.OnResume();

			// Coming back from the edit screen discards any unsaved edits, then reloads this
			// order. The flag is reset first, so the rollback runs only once per edit.
			if (OrderViewModel.IsInEditOrderMode)
			{
				OrderViewModel.IsInEditOrderMode = false;
				OrderViewModel.RejectEditModeChanges();

				// Refreshing the fragment's own ViewModel reloads the list after the rollback.
				ViewModel.Refresh();
			}
		}

		/// <summary>
		/// The handler is detached because OrderViewModel is resolved from the container and can
		/// outlive this fragment.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (OrderViewModel != null)
			{
				OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
			}

			// The base dispose runs last, after the handler has been removed.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up what needs no view: the charge dictionaries, zero padding, the cell selector,
		/// six overflow bar items and the OrderViewModel listener.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// The dictionaries must exist before any charge row is generated, because the Generate
			// methods index them without null checks.
			IndividualOrderAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
			IndividualSubtotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
			IndividualTotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();

			// Sets the list appearance padding to zero on every side.
			Appearance.Padding = new Thickness(0, 0, 0, 0);

			// Rows of type "OrderDetail" without a modifier use the detail cell, and rows with one
			// use the modifier cell. Anything else, including a non-OrderDetailItem, falls through
			// to the transaction cell.
			CellTemplateSelector = new ViewTemplateSelector(new Dictionary<string, int>()
				                                              {
				                                              	{ "OrderDetailCell", Resource.Layout.order_detail_cell },
				                                              	{ "ModifierCell", Resource.Layout.modifier_cell },
				                                              	{ "TransactionCell", Resource.Layout.transaction_cell }
				                                              },
				                                              (int indexPath, object item) =>
				                                              	{
				                                              		// For an OrderDetail item, OrderDetail must be
				                                              		// non-null, because its Modifier is read without a
				                                              		// check.
				                                              		var orderDetailItem = item as OrderDetailItem;
				                                              		// Example: an item with Type "OrderDetail" and a
				                                              		// Modifier set fails this test, passes the next one
				                                              		// and gets modifier_cell. An item with any other
				                                              		// Type gets transaction_cell.
				                                              		if (orderDetailItem != null &&
				                                              			orderDetailItem.Type == "OrderDetail" &&
				                                              			orderDetailItem.OrderDetail.Modifier == null)
				                                              		{
				                                              			// Each returned key maps to a layout id in the
				                                              			// dictionary above, so a new key needs a matching
				                                              			// entry there.
				                                              			return "OrderDetailCell";
				                                              		}
				                                              		if (orderDetailItem != null &&
				                                              			orderDetailItem.Type == "OrderDetail")
				                                              		{
				                                              			return "ModifierCell";
				                                              		}
				                                              		
				                                              		return "TransactionCell";
				                                              	});

			// The bar item titles are looked up through the ILocalizationService from
			// ServiceProvider, not through ViewModel.Resources.
			var resources = ServiceProvider.GetService<ILocalizationService>().GetResource();

			// All six items use ShowAsAction.Never, so Android places them in the overflow menu
			// instead of the toolbar.
			AddBarItem(new BarItem("AddNoteButton", resources.GetString("AddNote"))
			{
				ShowAsAction = ShowAsAction.Never
			});

			AddBarItem(new BarItem("EditNoteButton", resources.GetString("EditNote"))
			{
                ShowAsAction = ShowAsAction.Never
            });

			AddBarItem(new BarItem("ReceiptButton", resources.GetString("PrintReceipt"))
			{
				ShowAsAction = ShowAsAction.Never
			});

			AddBarItem(new BarItem("RefundButton", resources.GetString("Refund"))
			{
				ShowAsAction = ShowAsAction.Never
			});

			AddBarItem(new BarItem("FulfillButton", resources.GetString("Fulfill"))
			{
				ShowAsAction = ShowAsAction.Never
			});

			AddBarItem(new BarItem("EditOrderButton", resources.GetString("EditOrder"))
			{
				ShowAsAction = ShowAsAction.Never
			});

			// The handler attached here is removed in Dispose.
			OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			// This must come before GenerateFooterItem, which does nothing while CartFooterLayout
			// is null.
			CartFooterLayout = View.FindViewById<LinearLayout>(Resource.Id.CartFooterLayout);

			GenerateFooterItem();

			// Looked up after the footer is built. It is only used to hide the content until data
			// arrives.
			ContentLayout = View.FindViewById<ViewGroup>(Resource.Id.ContentLayout);
			// Content stays invisible until the first "RefreshBinding" makes it visible, which
			// avoids showing zero placeholder values.
			if (ContentLayout != null && !ViewModel.IsDataLoaded)
			{
				// Invisible, unlike Gone, keeps the space reserved, so the screen does not shift
				// when the content appears.
				ContentLayout.Visibility = ViewStates.Invisible;
			}
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			// Only two notice names are handled here. All other names reach just the base handler.
			base.OnViewModelPropertyChanged(e);

			// The footer is cleared before rebinding so every pass rebuilds the charge rows from
			// Order.Properties. Without the clear, a charge removed from the order would keep its
			// old row on screen, since the dictionaries still hold its id.
			if (e.PropertyName == "RefreshBinding")
			{
				// ClearAdditionalCharge empties both the row containers and the id dictionaries
				// together. If only one were cleared, ids would point at detached rows, or rows
				// would be rebuilt on top of stale ones.
				ClearAdditionalCharge();

				RefreshBinding();

				// ContentLayout is hidden in OnViewCreated until data has loaded, and it is shown
				// here once the first rebind has filled the footer.
				if (ContentLayout != null)
				{
					ContentLayout.Visibility = ViewStates.Visible;
				}
			}
			else if (e.PropertyName == "GenerateLayout")
			{
				// Rebuilds the footer with "0" placeholders. Real values return on the next
				// "RefreshBinding" notice.
				GenerateFooterItem();
			}
		}

		/// <summary>
		/// Attached in Initialize and removed in Dispose. Property names other than "ReloadData"
		/// are ignored.
		/// </summary>
		private void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// On ReloadData only the charge rows are dropped. They are rebuilt on the next
			// "RefreshBinding" notification.
			if (e.PropertyName == "ReloadData")
			{
				ClearAdditionalCharge();
			}
		}
	}
}
