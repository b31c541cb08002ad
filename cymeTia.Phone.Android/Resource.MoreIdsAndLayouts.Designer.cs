#pragma warning disable 1591

namespace cymeTia.Phone.Android {
	
	
	public partial class Resource {
		
		public partial class Id {
			// aapt resource value: 0x7f0c0280
			public const int PaymentTypeGroup = 2131493504;
			
			// aapt resource value: 0x7f0c0281
			public const int RegisterShiftDetailTabControl = 2131493505;
			
			// aapt resource value: 0x7f0c0282
			public const int ScrollView = 2131493506;
			
			// aapt resource value: 0x7f0c0283
			public const int bundleLayout = 2131493507;
			
			// aapt resource value: 0x7f0c0284
			public const int cart_footer_view = 2131493508;
			
			// aapt resource value: 0x7f0c0285
			public const int categoryTab = 2131493509;
			
			// aapt resource value: 0x7f0c0286
			public const int combosetLabel_textview = 2131493510;
			
			// aapt resource value: 0x7f0c0287
			public const int combosetLayout = 2131493511;
			
			// aapt resource value: 0x7f0c0288
			public const int contentlayout = 2131493512;
			
			// aapt resource value: 0x7f0c0289
			public const int detailLayout = 2131493513;
			
			// aapt resource value: 0x7f0c028a
			public const int detailsLabel_textview = 2131493514;
			
			// aapt resource value: 0x7f0c028b
			public const int displayText = 2131493515;
			
			// aapt resource value: 0x7f0c028c
			public const int displayText2 = 2131493516;
			
			// aapt resource value: 0x7f0c028d
			public const int editText = 2131493517;
			
			// aapt resource value: 0x7f0c028e
			public const int edtStoreId = 2131493518;
			
			// aapt resource value: 0x7f0c028f
			public const int goodsGroupOptionsContainer = 2131493519;
			
			// aapt resource value: 0x7f0c0290
			public const int imageView = 2131493520;
			
			// aapt resource value: 0x7f0c0291
			public const int image_cell_imageview = 2131493521;
			
			// aapt resource value: 0x7f0c0292
			public const int indicatorLayout = 2131493522;
			
			// aapt resource value: 0x7f0c0293
			public const int ivStoreImage = 2131493523;
			
			// aapt resource value: 0x7f0c0294
			public const int ivStoreLogo = 2131493524;
			
			// aapt resource value: 0x7f0c0295
			public const int lowStockLayout = 2131493525;
			
			// aapt resource value: 0x7f0c0296
			public const int lowStockLayout2 = 2131493526;
			
			// aapt resource value: 0x7f0c0297
			public const int modifierLayout = 2131493527;
			
			// aapt resource value: 0x7f0c0298
			public const int modifierTitleLabel_textview = 2131493528;
			
			// aapt resource value: 0x7f0c0299
			public const int noteLabel_textview = 2131493529;
			
			// aapt resource value: 0x7f0c029a
			public const int noteLayout = 2131493530;
			
			// aapt resource value: 0x7f0c029b
			public const int numberLabel_textview = 2131493531;
			
			// aapt resource value: 0x7f0c029c
			public const int outOfStockLayout = 2131493532;
			
			// aapt resource value: 0x7f0c029d
			public const int outOfStockLayout2 = 2131493533;
			
			// aapt resource value: 0x7f0c029e
			public const int priceBeforeLabel_textview = 2131493534;
			
			// aapt resource value: 0x7f0c029f
			public const int pro_details_image = 2131493535;
			
			// aapt resource value: 0x7f0c02a0
			public const int pro_header_imageLayout = 2131493536;
			
			// aapt resource value: 0x7f0c02a1
			public const int productColorLayout = 2131493537;
			
			// aapt resource value: 0x7f0c02a2
			public const int productDescriptionLabel = 2131493538;
			
			// aapt resource value: 0x7f0c02a3
			public const int productIdLabel = 2131493539;
			
			// aapt resource value: 0x7f0c02a4
			public const int productNameLabel = 2131493540;
			
			// aapt resource value: 0x7f0c02a5
			public const int productNameLabel_textview = 2131493541;
			
			// aapt resource value: 0x7f0c02a6
			public const int productPriceLabel = 2131493542;
			
			// aapt resource value: 0x7f0c02a7
			public const int productTypeLabel = 2131493543;
			
			// aapt resource value: 0x7f0c02a8
			public const int productWithImageLayout = 2131493544;
			
			// aapt resource value: 0x7f0c02a9
			public const int productWithoutImageLayout = 2131493545;
			
			// aapt resource value: 0x7f0c02aa
			public const int promotionLabel_textview = 2131493546;
			
			// aapt resource value: 0x7f0c02ab
			public const int promotionLayout = 2131493547;
			
			// aapt resource value: 0x7f0c02ac
			public const int soldCountLabel = 2131493548;
			
			// aapt resource value: 0x7f0c02ad
			public const int status = 2131493549;
			
			// aapt resource value: 0x7f0c02ae
			public const int stockLabel = 2131493550;
			
			// aapt resource value: 0x7f0c02af
			public const int tabs = 2131493551;
			
			// aapt resource value: 0x7f0c02b0
			public const int takeAwayLayout = 2131493552;
			
			// aapt resource value: 0x7f0c02b1
			public const int text2_textview = 2131493553;
			
			// aapt resource value: 0x7f0c02b2
			public const int totalPriceLabel_textview = 2131493554;
			
			// aapt resource value: 0x7f0c02b3
			public const int variantLabel_textview = 2131493555;
			
			// aapt resource value: 0x7f0c02b4
			public const int variantLayout = 2131493556;
			
			// aapt resource value: 0x7f0c02b5
			public const int webView = 2131493557;
			
			// aapt resource value: 0x7f0c02b6
			public const int AdjustmentButton = 2131493558;
			
			// aapt resource value: 0x7f0c02b7
			public const int DoneButton = 2131493559;
			
			// aapt resource value: 0x7f0c02b8
			public const int OpenShiftButton = 2131493560;
			
		}
		
		public partial class Layout {
			// aapt resource value: 0x7f04012f
			public const int CartCommandTemplate = 2130968879;
			
			// aapt resource value: 0x7f040130
			public const int CellCart = 2130968880;
			
			// aapt resource value: 0x7f040131
			public const int CellFooter = 2130968881;
			
			// aapt resource value: 0x7f040132
			public const int CellHeader = 2130968882;
			
			// aapt resource value: 0x7f040133
			public const int CellModifier = 2130968883;
			
			// aapt resource value: 0x7f040134
			public const int Cells_ProductDetails = 2130968884;
			
			// aapt resource value: 0x7f040135
			public const int ChangeUserFragment = 2130968885;
			
			// aapt resource value: 0x7f040136
			public const int ChangeUserItemLayout = 2130968886;
			
			// aapt resource value: 0x7f040137
			public const int ChangeUserPinFragment = 2130968887;
			
			// aapt resource value: 0x7f040138
			public const int ChangeUserViewHeaderLayout = 2130968888;
			
			// aapt resource value: 0x7f040139
			public const int CheckOutModifierContentTemplate = 2130968889;
			
			// aapt resource value: 0x7f04013a
			public const int ChooseHardwareItem = 2130968890;
			
			// aapt resource value: 0x7f04013b
			public const int CollectionListItemTemplateV2 = 2130968891;
			
			// aapt resource value: 0x7f04013c
			public const int CreditCardListItemTemplate = 2130968892;
			
			// aapt resource value: 0x7f04013d
			public const int CustomerDiscountListItemTemplate = 2130968893;
			
			// aapt resource value: 0x7f04013e
			public const int CustomerListItemTemplateV2 = 2130968894;
			
			// aapt resource value: 0x7f04013f
			public const int DiagnosticListItem = 2130968895;
			
			// aapt resource value: 0x7f040140
			public const int Diagnostic_OrderViewTemplate = 2130968896;
			
			// aapt resource value: 0x7f040141
			public const int Filter_ListView = 2130968897;
			
			// aapt resource value: 0x7f040142
			public const int FindHardwareFooter = 2130968898;
			
			// aapt resource value: 0x7f040143
			public const int FindHardwareItem = 2130968899;
			
			// aapt resource value: 0x7f040144
			public const int FormSeparatorTemplate = 2130968900;
			
			// aapt resource value: 0x7f040145
			public const int FragmentCart = 2130968901;
			
			// aapt resource value: 0x7f040146
			public const int GridItemControl_1 = 2130968902;
			
			// aapt resource value: 0x7f040147
			public const int GridItemControl_2 = 2130968903;
			
			// aapt resource value: 0x7f040148
			public const int GridItemControl_4 = 2130968904;
			
			// aapt resource value: 0x7f040149
			public const int GridView = 2130968905;
			
			// aapt resource value: 0x7f04014a
			public const int HardwareListView = 2130968906;
			
			// aapt resource value: 0x7f04014b
			public const int HardwareListViewFooter = 2130968907;
			
			// aapt resource value: 0x7f04014c
			public const int HardwareListViewHeader = 2130968908;
			
			// aapt resource value: 0x7f04014d
			public const int HardwareListViewItem = 2130968909;
			
			// aapt resource value: 0x7f04014e
			public const int ISellerPayDialog = 2130968910;
			
			// aapt resource value: 0x7f04014f
			public const int ItemGoodsGroupLayout = 2130968911;
			
			// aapt resource value: 0x7f040150
			public const int Item_TextSeparatorLayoutTemplate = 2130968912;
			
			// aapt resource value: 0x7f040151
			public const int ListViewSeparatorView = 2130968913;
			
			// aapt resource value: 0x7f040152
			public const int List_AdvancedRefundFeeFooterTemplate = 2130968914;
			
			// aapt resource value: 0x7f040153
			public const int List_AdvancedRefundViewTemplate = 2130968915;
			
			// aapt resource value: 0x7f040154
			public const int List_DiagnosticInfoViewTemplate = 2130968916;
			
			// aapt resource value: 0x7f040155
			public const int List_EditButtonMenuItemHeaderTemplate = 2130968917;
			
			// aapt resource value: 0x7f040156
			public const int List_PooSynchronizationInfoViewTemplate = 2130968918;
			
			// aapt resource value: 0x7f040157
			public const int List_RefundFeeFooterTemplate = 2130968919;
			
			// aapt resource value: 0x7f040158
			public const int List_RefundViewTemplate = 2130968920;
			
			// aapt resource value: 0x7f040159
			public const int List_SQLErrorDataDiagnosticViewTemplate = 2130968921;
			
			// aapt resource value: 0x7f04015a
			public const int List_SideMenuHeader = 2130968922;
			
			// aapt resource value: 0x7f04015b
			public const int List_SparseDataViewTemplate = 2130968923;
			
			// aapt resource value: 0x7f04015c
			public const int MiniBaseHorizontalRecyclerViewContent = 2130968924;
			
			// aapt resource value: 0x7f04015d
			public const int MiniBaseHorizontalRecyclerViewForm = 2130968925;
			
			// aapt resource value: 0x7f04015e
			public const int MiniBaseVerticalFormLayout = 2130968926;
			
			// aapt resource value: 0x7f04015f
			public const int OnAccountSignatureView = 2130968927;
			
			// aapt resource value: 0x7f040160
			public const int OpenShiftView = 2130968928;
			
			// aapt resource value: 0x7f040161
			public const int OrderListGroupItem = 2130968929;
			
			// aapt resource value: 0x7f040162
			public const int OrderListItem = 2130968930;
			
			// aapt resource value: 0x7f040163
			public const int PeripheralListView = 2130968931;
			
			// aapt resource value: 0x7f040164
			public const int PeripheralStatusFooterView = 2130968932;
			
			// aapt resource value: 0x7f040165
			public const int PeripheralStatusListView = 2130968933;
			
			// aapt resource value: 0x7f040166
			public const int ProductListItem = 2130968934;
			
			// aapt resource value: 0x7f040167
			public const int ProductTypeListItem = 2130968935;
			
			// aapt resource value: 0x7f040168
			public const int ProductVariantListView = 2130968936;
			
			// aapt resource value: 0x7f040169
			public const int ProductVariant_GridView = 2130968937;
			
			// aapt resource value: 0x7f04016a
			public const int RecyclerView = 2130968938;
			
			// aapt resource value: 0x7f04016b
			public const int RegisterClosed = 2130968939;
			
			// aapt resource value: 0x7f04016c
			public const int RegisterShiftActivityItem = 2130968940;
			
			// aapt resource value: 0x7f04016d
			public const int RegisterShiftDetailFooter = 2130968941;
			
			// aapt resource value: 0x7f04016e
			public const int RegisterShiftDetailHeader = 2130968942;
			
			// aapt resource value: 0x7f04016f
			public const int RegisterShiftDetailItem = 2130968943;
			
			// aapt resource value: 0x7f040170
			public const int RegisterShiftDetailView = 2130968944;
			
			// aapt resource value: 0x7f040171
			public const int RegisterShiftItem = 2130968945;
			
			// aapt resource value: 0x7f040172
			public const int RegisterShiftListView = 2130968946;
			
			// aapt resource value: 0x7f040173
			public const int RegisterShiftSplitView = 2130968947;
			
			// aapt resource value: 0x7f040174
			public const int SearchGenericTemplate = 2130968948;
			
			// aapt resource value: 0x7f040175
			public const int SelectionItemControl = 2130968949;
			
			// aapt resource value: 0x7f040176
			public const int SeparatorCell = 2130968950;
			
			// aapt resource value: 0x7f040177
			public const int SettingsTextListView = 2130968951;
			
			// aapt resource value: 0x7f040178
			public const int TaxInputView = 2130968952;
			
			// aapt resource value: 0x7f040179
			public const int UserPinInputContentLayout = 2130968953;
			
			// aapt resource value: 0x7f04017a
			public const int UserSettingControl = 2130968954;
			
			// aapt resource value: 0x7f04017b
			public const int cell_cart_item = 2130968955;
			
			// aapt resource value: 0x7f04017c
			public const int cell_cartsubtotal_item = 2130968956;
			
			// aapt resource value: 0x7f04017d
			public const int cell_fulfillmentstatus_group_header = 2130968957;
			
			// aapt resource value: 0x7f04017e
			public const int cell_identifier_twolines_group_item = 2130968958;
			
			// aapt resource value: 0x7f04017f
			public const int cell_pendingchanges_attribute_item = 2130968959;
			
			// aapt resource value: 0x7f040180
			public const int cell_pendingchanges_item = 2130968960;
			
			// aapt resource value: 0x7f040181
			public const int cell_transaction_item = 2130968961;
			
			// aapt resource value: 0x7f040182
			public const int cell_transaction_status_item = 2130968962;
			
			// aapt resource value: 0x7f040183
			public const int cell_transaction_status_summary_item = 2130968963;
			
			// aapt resource value: 0x7f040184
			public const int customtoolbar = 2130968964;
			
			// aapt resource value: 0x7f040185
			public const int fatalError = 2130968965;
			
			// aapt resource value: 0x7f040186
			public const int fragment_connection_diagnostic = 2130968966;
			
			// aapt resource value: 0x7f040187
			public const int fragment_order_list_detail = 2130968967;
			
			// aapt resource value: 0x7f040188
			public const int fragment_pos_gopay_dialog = 2130968968;
			
			// aapt resource value: 0x7f040189
			public const int fragment_pos_ovo_dialog = 2130968969;
			
			// aapt resource value: 0x7f04018a
			public const int fragment_pos_yap_dialog = 2130968970;
			
			// aapt resource value: 0x7f04018b
			public const int fragment_saved_cart = 2130968971;
			
			// aapt resource value: 0x7f04018c
			public const int fragment_transaction = 2130968972;
			
			// aapt resource value: 0x7f04018d
			public const int fragment_transaction_status = 2130968973;
			
			// aapt resource value: 0x7f04018e
			public const int homeActivity = 2130968974;
			
			// aapt resource value: 0x7f04018f
			public const int imagerow6 = 2130968975;
			
			// aapt resource value: 0x7f040190
			public const int importActivity = 2130968976;
			
			// aapt resource value: 0x7f040191
			public const int logsDiagnostic_item = 2130968977;
			
			// aapt resource value: 0x7f040192
			public const int modifier_cell = 2130968978;
			
			// aapt resource value: 0x7f040193
			public const int order_detail_cell = 2130968979;
			
			// aapt resource value: 0x7f040194
			public const int productlist = 2130968980;
			
			// aapt resource value: 0x7f040195
			public const int productrow = 2130968981;
			
			// aapt resource value: 0x7f040196
			public const int section_footer = 2130968982;
			
			// aapt resource value: 0x7f040197
			public const int section_header = 2130968983;
			
			// aapt resource value: 0x7f040198
			public const int synchronizationInfo_item = 2130968984;
			
			// aapt resource value: 0x7f040199
			public const int transaction_cell = 2130968985;
			
		}
		
		public partial class Drawable {
			// aapt resource value: 0x7f02015a
			public const int productDetailTypeBackground = 2130837850;
			
			// aapt resource value: 0x7f02015b
			public const int productgridview = 2130837851;
			
			// aapt resource value: 0x7f02015c
			public const int productlistview = 2130837852;
			
			// aapt resource value: 0x7f02015d
			public const int tabs_active_bg = 2130837853;
			
			// aapt resource value: 0x7f02015e
			public const int tabs_inactive_bg = 2130837854;
			
			// aapt resource value: 0x7f02015f
			public const int vcheck = 2130837855;
			
		}
		
		public partial class Color {
			// aapt resource value: 0x7f0d0000
			public const int ThemeColor = 2131558400;
			
		}
		
		public partial class Dimension {
			// aapt resource value: 0x7f0e0000
			public const int payment_type_group_bottom_padding = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int payment_type_group_option_spacing = 2131623937;
			
		}
		
		public partial class Styleable {
			
			public static int[] AVLoadingIndicatorView;
			
			public static int[] ActionBar;
			
			public static int[] ActionBarLayout;
			
			public static int[] ActionMenuItemView;
			
			public static int[] ActionMode;
			
			public static int[] ActivityChooserView;
			
			public static int[] AlertDialog;
			
			public static int[] AppBarLayout;
			
			public static int[] AppBarLayout_LayoutParams;
			
			public static int[] AppCompatImageView;
			
			public static int[] AppCompatTextView;
			
			public static int[] AppCompatTheme;
			
			public static int[] BottomSheetBehavior_Params;
			
			public static int[] BulletPageIndicator;
			
			public static int[] ButtonBarLayout;
			
			public static int[] Calendar;
			
			public static int[] CalendarItem;
			
			public static int[] CardView;
			
			public static int[] CollapsingAppBarLayout_LayoutParams;
			
			public static int[] CollapsingContent;
			
			public static int[] CollapsingToolbarLayout;
			
			public static int[] CompoundButton;
			
			public static int[] CoordinatorLayout;
			
			public static int[] CoordinatorLayout_LayoutParams;
			
			public static int[] DesignTheme;
			
			public static int[] DrawerArrowToggle;
			
			public static int[] FloatingActionButton;
			
			public static int[] ForegroundLinearLayout;
			
			public static int[] LinearLayoutCompat;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public static int[] ListPopupWindow;
			
			public static int[] ListView;
			
			public static int[] LoadingImageView;
			
			public static int[] MapAttrs;
			
			public static int[] MenuGroup;
			
			public static int[] MenuItem;
			
			public static int[] MenuView;
			
			public static int[] NavigationView;
			
			public static int[] NumericEditText;
			
			public static int[] NumericStepper;
			
			public static int[] PageIndicator;
			
			public static int[] PopupWindow;
			
			public static int[] PopupWindowBackgroundState;
			
			public static int[] PullToRefreshHeader;
			
			public static int[] PullToRefreshView;
			
			public static int[] RecyclerView;
			
			public static int[] RoundedButton;
			
			public static int[] RoundedImageView;
			
			public static int[] ScrimInsetsFrameLayout;
			
			public static int[] ScrollingViewBehavior_Params;
			
			public static int[] SearchView;
			
			public static int[] SegmentedButton;
			
			public static int[] SegmentedGroup;
			
			public static int[] SignaturePad;
			
			public static int[] SignaturePadView;
			
			public static int[] SmoothProgressBar;
			
			public static int[] SnackbarLayout;
			
			public static int[] Spinner;
			
			public static int[] StripPageIndicator;
			
			public static int[] SwitchCompat;
			
			public static int[] TabItem;
			
			public static int[] TabLayout;
			
			public static int[] TextAppearance;
			
			public static int[] TextInputLayout;
			
			public static int[] Theme;
			
			public static int[] ToogleImageButton;
			
			public static int[] Toolbar;
			
			public static int[] View;
			
			public static int[] ViewBackgroundHelper;
			
			public static int[] ViewStubCompat;
			
		}
	}
}
#pragma warning restore 1591
