using System;

namespace Intersoft.Crosslight.UI.Android.v7
{
    public partial class Resource
    {
        public partial class Attribute
        {
            /// <summary>
            /// Static constructor for the attribute ids. It runs once, before the first access to
            /// any member of Attribute, so every id already holds its value when the first layout
            /// or theme lookup reads it. Each field is written once here and may then be rewritten
            /// by the runtime call at the end of this constructor.
            /// </summary>
            static Attribute()
            {
                // All values in this block share the form 0x7fTTEEEE. Here 0x7f is the package
                // byte, TT is the resource type and EEEE is the entry index. For example,
                // 0x7f0101a2 has type 0x01 and entry 0x01a2, which is 418. Every attribute here
                // uses type 0x01, so two attributes must never share an entry number. A repeated
                // value would make two names resolve to the same attribute.
                AnimateOnNewItems = 0x7f0101a2;
                AntiAlias = 0x7f010144;
                ChoiceInputMode = 0x7f01014c;
                ChoiceMode = 0x7f01014b;
                ClearIcon = 0x7f010141;
                ElementEndFadingPosition = 0x7f010151;
                ElementStartFadingPosition = 0x7f010152;
                FastScrollLetters = 0x7f0101a1;
                FooterLayoutId = 0x7f0101a0;
                Format = 0x7f0101b8;
                GroupItemLayoutId = 0x7f01019d;
                HeaderLayoutId = 0x7f01019f;
                HintColor = 0x7f010148;
                HintFontFamily = 0x7f010146;
                HintFontStyle = 0x7f010147;
                HintText = 0x7f010145;
                InteractionMode = 0x7f01019e;
                ItemEditingLayoutId = 0x7f01014d;
                ItemLayoutId = 0x7f01019c;
                ItemPlaceHolderLayoutId = 0x7f01014f;
                ItemSwipeLayoutId = 0x7f01014e;
                LayoutId = 0x7f010142;
                LineColor = 0x7f010140;
                MaxValue = 0x7f0101b7;
                MinValue = 0x7f0101b6;
                ProgressBarId = 0x7f0101a4;
                ProgressBarLayoutId = 0x7f0101a3;
                ResetDefaultValueOnNumericInput = 0x7f0101b5;
                RipplePlaceHolderLayoutId = 0x7f010150;
                // SignaturePadViewStyle, 0x7f01013d, has the lowest entry among the capitalized
                // names. The ids from 0x13d to 0x1b8 cover the library's own attributes, while the
                // lower entries hold the support, AppCompat and Maps attributes that are merged
                // into the same id space.
                SignaturePadViewStyle = 0x7f01013d;
                StrokeCap = 0x7f01014a;
                // StrokeColor and strokeColor, at 0x7f01013f and 0x7f0101ae, are separate fields.
                // C# names are case-sensitive, so renaming one to match the other would cause a
                // compile clash rather than merge the two. The same holds for StrokeWidth and
                // strokeWidth, MaxValue and maxValue, and MinValue and minValue.
                StrokeColor = 0x7f01013f;
                StrokeJoin = 0x7f010149;
                StrokeWidth = 0x7f01013e;
                TitleEndFadingPosition = 0x7f010153;
                TitleStartFadingPosition = 0x7f010154;
                TitleStyle = 0x7f010143;
                Value = 0x7f0101b4;
                actionBarDivider = 0x7f01005e;
                actionBarItemBackground = 0x7f01005f;
                actionBarPopupTheme = 0x7f010058;
                actionBarSize = 0x7f01005d;
                actionBarSplitStyle = 0x7f01005a;
                actionBarStyle = 0x7f010059;
                actionBarTabBarStyle = 0x7f010054;
                actionBarTabStyle = 0x7f010053;
                actionBarTabTextStyle = 0x7f010055;
                actionBarTheme = 0x7f01005b;
                actionBarWidgetTheme = 0x7f01005c;
                actionButtonStyle = 0x7f010078;
                actionDropDownStyle = 0x7f010074;
                actionLayout = 0x7f0100c6;
                actionMenuTextAppearance = 0x7f010060;
                actionMenuTextColor = 0x7f010061;
                actionModeBackground = 0x7f010064;
                actionModeCloseButtonStyle = 0x7f010063;
                actionModeCloseDrawable = 0x7f010066;
                actionModeCopyDrawable = 0x7f010068;
                actionModeCutDrawable = 0x7f010067;
                actionModeFindDrawable = 0x7f01006c;
                actionModePasteDrawable = 0x7f010069;
                actionModePopupWindowStyle = 0x7f01006e;
                actionModeSelectAllDrawable = 0x7f01006a;
                actionModeShareDrawable = 0x7f01006b;
                actionModeSplitBackground = 0x7f010065;
                actionModeStyle = 0x7f010062;
                actionModeWebSearchDrawable = 0x7f01006d;
                actionOverflowButtonStyle = 0x7f010056;
                actionOverflowMenuStyle = 0x7f010057;
                actionProviderClass = 0x7f0100c8;
                actionViewClass = 0x7f0100c7;
                activityChooserViewStyle = 0x7f010080;
                alertDialogButtonGroupStyle = 0x7f0100a3;
                alertDialogCenterButtons = 0x7f0100a4;
                alertDialogStyle = 0x7f0100a2;
                alertDialogTheme = 0x7f0100a5;
                allowStacking = 0x7f0100b7;
                ambientEnabled = 0x7f010010;
                arrowHeadLength = 0x7f0100be;
                arrowShaftLength = 0x7f0100bf;
                autoCompleteTextViewStyle = 0x7f0100aa;
                background = 0x7f01002f;
                backgroundSplit = 0x7f010031;
                backgroundStacked = 0x7f010030;
                backgroundTint = 0x7f0100f2;
                backgroundTintMode = 0x7f0100f3;
                barLength = 0x7f0100c0;
                behavior_hideable = 0x7f0100f8;
                behavior_overlapTop = 0x7f01011e;
                behavior_peekHeight = 0x7f0100f7;
                borderWidth = 0x7f010114;
                borderlessButtonStyle = 0x7f01007d;
                bottomSheetDialogTheme = 0x7f01010e;
                bottomSheetStyle = 0x7f01010f;
                buttonBarButtonStyle = 0x7f01007a;
                buttonBarNegativeButtonStyle = 0x7f0100a8;
                buttonBarNeutralButtonStyle = 0x7f0100a9;
                buttonBarPositiveButtonStyle = 0x7f0100a7;
                buttonBarStyle = 0x7f010079;
                buttonPanelSideLayout = 0x7f010042;
                buttonStyle = 0x7f0100ab;
                buttonStyleSmall = 0x7f0100ac;
                buttonTint = 0x7f0100b8;
                buttonTintMode = 0x7f0100b9;
                cameraBearing = 0x7f010001;
                cameraTargetLat = 0x7f010002;
                cameraTargetLng = 0x7f010003;
                cameraTilt = 0x7f010004;
                cameraZoom = 0x7f010005;
                cardBackgroundColor = 0x7f010018;
                cardCornerRadius = 0x7f010019;
                cardElevation = 0x7f01001a;
                cardMaxElevation = 0x7f01001b;
                cardPreventCornerOverlap = 0x7f01001d;
                cardUseCompatPadding = 0x7f01001c;
                centered = 0x7f0101a8;
                checkboxStyle = 0x7f0100ad;
                // The verbatim prefix is needed because checked is a C# keyword. The resource name
                // the runtime matches stays "checked", without the @.
                @checked = 0x7f01018e;
                checkedTextViewStyle = 0x7f0100ae;
                circleCrop = 0x7f010013;
                closeIcon = 0x7f0100d0;
                closeItemLayout = 0x7f01003f;
                collapseContentDescription = 0x7f0100e9;
                collapseIcon = 0x7f0100e8;
                collapsedTitleGravity = 0x7f010105;
                collapsedTitleTextAppearance = 0x7f010101;
                color = 0x7f0100ba;
                colorAccent = 0x7f01009b;
                colorButtonNormal = 0x7f01009f;
                colorControlActivated = 0x7f01009d;
                colorControlHighlight = 0x7f01009e;
                colorControlNormal = 0x7f01009c;
                colorPrimary = 0x7f010099;
                colorPrimaryDark = 0x7f01009a;
                colorSwitchThumbNormal = 0x7f0100a0;
                commitIcon = 0x7f0100d5;
                contentInsetEnd = 0x7f01003a;
                contentInsetLeft = 0x7f01003b;
                contentInsetRight = 0x7f01003c;
                contentInsetStart = 0x7f010039;
                contentPadding = 0x7f01001e;
                contentPaddingBottom = 0x7f010022;
                contentPaddingLeft = 0x7f01001f;
                contentPaddingRight = 0x7f010020;
                contentPaddingTop = 0x7f010021;
                contentScrim = 0x7f010102;
                contentStyle = 0x7f010197;
                controlBackground = 0x7f0100a1;
                cornerRadius = 0x7f0101a5;
                counterEnabled = 0x7f010134;
                counterMaxLength = 0x7f010135;
                counterOverflowTextAppearance = 0x7f010137;
                counterTextAppearance = 0x7f010136;
                customNavigationLayout = 0x7f010032;
                defaultQueryHint = 0x7f0100cf;
                dialogButtonContainerPadding = 0x7f01016b;
                dialogButtonHorizontalSpacing = 0x7f01016c;
                dialogPreferredPadding = 0x7f010072;
                dialogTheme = 0x7f010071;
                dialogTitlePadding = 0x7f01016a;
                displayOptions = 0x7f010028;
                divider = 0x7f01002e;
                dividerHorizontal = 0x7f01007f;
                dividerPadding = 0x7f0100c4;
                dividerVertical = 0x7f01007e;
                drawableSize = 0x7f0100bc;
                drawerArrowStyle = 0x7f010023;
                dropDownListViewStyle = 0x7f010091;
                dropdownListPreferredItemHeight = 0x7f010075;
                editTextBackground = 0x7f010086;
                editTextColor = 0x7f010085;
                editTextStyle = 0x7f0100af;
                elevation = 0x7f01003d;
                errorEnabled = 0x7f010132;
                errorTextAppearance = 0x7f010133;
                expandActivityOverflowButtonDrawable = 0x7f010041;
                expanded = 0x7f0100f4;
                expandedTitleGravity = 0x7f010106;
                expandedTitleMargin = 0x7f0100fb;
                expandedTitleMarginBottom = 0x7f0100ff;
                expandedTitleMarginEnd = 0x7f0100fe;
                expandedTitleMarginStart = 0x7f0100fc;
                expandedTitleMarginTop = 0x7f0100fd;
                expandedTitleTextAppearance = 0x7f010100;
                fabSize = 0x7f010112;
                fadeDelay = 0x7f0101b1;
                fadeLength = 0x7f0101b2;
                fades = 0x7f0101b0;
                fillColor = 0x7f0101a9;
                foregroundInsidePadding = 0x7f010116;
                formEditorSpacing = 0x7f010163;
                formIconSize = 0x7f010164;
                formSectionVerticalSpacing = 0x7f010165;
                formSeparatorColor = 0x7f010166;
                gapBetweenBars = 0x7f0100bd;
                goIcon = 0x7f0100d1;
                groupHeaderBackground = 0x7f010173;
                groupHeaderColor = 0x7f010172;
                groupSeparatorColor = 0x7f010160;
                groupVerticalSpacing = 0x7f010161;
                hasEvent = 0x7f01013a;
                headerLayout = 0x7f01011c;
                height = 0x7f010024;
                hideOnContentScroll = 0x7f010038;
                hintAnimationEnabled = 0x7f010138;
                hintEnabled = 0x7f010131;
                hintTextAppearance = 0x7f010130;
                homeAsUpIndicator = 0x7f010077;
                homeLayout = 0x7f010033;
                icon = 0x7f01002c;
                iconifiedByDefault = 0x7f0100cd;
                imageAspectRatio = 0x7f010012;
                imageAspectRatioAdjust = 0x7f010011;
                imageBackground = 0x7f010194;
                imageButtonStyle = 0x7f010087;
                imageSrc = 0x7f010193;
                indeterminateProgressStyle = 0x7f010035;
                initialActivityCount = 0x7f010040;
                insetForeground = 0x7f01011d;
                isCurrentMonth = 0x7f01013b;
                isLightTheme = 0x7f010025;
                isToday = 0x7f01013c;
                isToggle = 0x7f010192;
                itemBackground = 0x7f01011a;
                itemIconTint = 0x7f010118;
                itemInactiveStyle = 0x7f010139;
                itemPadding = 0x7f010037;
                itemTextAppearance = 0x7f01011b;
                itemTextColor = 0x7f010119;
                keylines = 0x7f010108;
                layout = 0x7f0100cc;
                layoutManager = 0x7f010014;
                layout_anchor = 0x7f01010b;
                layout_anchorGravity = 0x7f01010d;
                layout_behavior = 0x7f01010a;
                layout_collapseMode = 0x7f0100f9;
                layout_collapseParallaxMultiplier = 0x7f0100fa;
                layout_keyline = 0x7f01010c;
                layout_scrollFlags = 0x7f0100f5;
                layout_scrollInterpolator = 0x7f0100f6;
                listChoiceBackgroundIndicator = 0x7f010098;
                listDividerAlertDialog = 0x7f010073;
                listItemIconSize = 0x7f01015d;
                listItemIconSpacing = 0x7f01015e;
                listItemLayout = 0x7f010046;
                listItemSeparatorColor = 0x7f01015f;
                listLayout = 0x7f010043;
                listPopupWindowStyle = 0x7f010092;
                listPreferredItemHeight = 0x7f01008c;
                listPreferredItemHeightLarge = 0x7f01008e;
                listPreferredItemHeightSmall = 0x7f01008d;
                listPreferredItemPaddingLeft = 0x7f01008f;
                listPreferredItemPaddingRight = 0x7f010090;
                liteMode = 0x7f010006;
                logo = 0x7f01002d;
                logoDescription = 0x7f0100ec;
                // mapType, 0x7f010000, is entry 0 of the attribute type. An id of 0 is never valid
                // on Android, but entry 0 here still gives a nonzero id because the package and
                // type bytes are set.
                mapType = 0x7f010000;
                masterDetailSeparatorColor = 0x7f010162;
                maxActionInlineWidth = 0x7f01011f;
                maxButtonHeight = 0x7f0100e7;
                maxValue = 0x7f010190;
                measureWithLargestChild = 0x7f0100c2;
                menu = 0x7f010117;
                minValue = 0x7f01018f;
                multiChoiceItemLayout = 0x7f010044;
                navHeaderBackground = 0x7f010155;
                navHeaderHeight = 0x7f010157;
                navHeaderIcon = 0x7f010156;
                navHeaderSubTitleForeground = 0x7f010158;
                navHeaderTitleForeground = 0x7f010159;
                navHeaderVerticalSpacing = 0x7f01015a;
                navItemIconSize = 0x7f01015b;
                navItemIconSpacing = 0x7f01015c;
                navigationContentDescription = 0x7f0100eb;
                navigationIcon = 0x7f0100ea;
                navigationMode = 0x7f010027;
                orientation = 0x7f0101ab;
                overlapAnchor = 0x7f0100ca;
                paddingEnd = 0x7f0100f0;
                paddingStart = 0x7f0100ef;
                pageColor = 0x7f0101aa;
                panelBackground = 0x7f010095;
                panelMenuListTheme = 0x7f010097;
                panelMenuListWidth = 0x7f010096;
                popupMenuStyle = 0x7f010083;
                popupTheme = 0x7f01003e;
                popupWindowStyle = 0x7f010084;
                preserveIconSpacing = 0x7f0100c9;
                pressedTranslationZ = 0x7f010113;
                primaryTextColor = 0x7f010168;
                progressBarColor = 0x7f01016d;
                progressBarColorInverse = 0x7f01016f;
                progressBarPadding = 0x7f010036;
                progressBarStyle = 0x7f010034;
                progressDialogBackground = 0x7f010171;
                progressTextColor = 0x7f01016e;
                progressTextColorInverse = 0x7f010170;
                ptrHeaderBackground = 0x7f01017b;
                ptrHeaderHeight = 0x7f01017c;
                ptrHeaderStyle = 0x7f01017a;
                ptrHeaderTitleTextAppearance = 0x7f01017d;
                ptrProgressBarColor = 0x7f01017e;
                ptrProgressBarHeight = 0x7f010180;
                ptrProgressBarStyle = 0x7f01017f;
                ptrPullText = 0x7f010181;
                ptrRefreshingText = 0x7f010182;
                ptrReleaseText = 0x7f010183;
                ptrViewDelegateClass = 0x7f010179;
                queryBackground = 0x7f0100d7;
                queryHint = 0x7f0100ce;
                radioButtonStyle = 0x7f0100b0;
                radius = 0x7f0101ac;
                ratingBarStyle = 0x7f0100b1;
                ratingBarStyleIndicator = 0x7f0100b2;
                ratingBarStyleSmall = 0x7f0100b3;
                reverseLayout = 0x7f010016;
                rippleColor = 0x7f010111;
                searchHintIcon = 0x7f0100d3;
                searchIcon = 0x7f0100d2;
                searchViewStyle = 0x7f01008b;
                seekBarStyle = 0x7f0100b4;
                segmentedButtonBorderColor = 0x7f010178;
                segmentedButtonSelectedColor = 0x7f010174;
                segmentedButtonSelectedTextColor = 0x7f010177;
                segmentedButtonTextColor = 0x7f010176;
                segmentedButtonUnselectedColor = 0x7f010175;
                selectableItemBackground = 0x7f01007b;
                selectableItemBackgroundBorderless = 0x7f01007c;
                selectedColor = 0x7f0101b3;
                selectionBackground = 0x7f010169;
                showAsAction = 0x7f0100c5;
                showDividers = 0x7f0100c3;
                showText = 0x7f0100df;
                singleChoiceItemLayout = 0x7f010045;
                snap = 0x7f0101ad;
                spanCount = 0x7f010015;
                spbStyle = 0x7f010184;
                spb_color = 0x7f010185;
                spb_colors = 0x7f01018d;
                spb_interpolator = 0x7f01018a;
                spb_mirror_mode = 0x7f01018c;
                spb_reversed = 0x7f01018b;
                spb_sections_count = 0x7f010188;
                spb_speed = 0x7f010189;
                spb_stroke_separator_length = 0x7f010187;
                spb_stroke_width = 0x7f010186;
                spinBars = 0x7f0100bb;
                spinnerDropDownItemStyle = 0x7f010076;
                spinnerStyle = 0x7f0100b5;
                splitTrack = 0x7f0100de;
                srcCompat = 0x7f010047;
                stackFromEnd = 0x7f010017;
                state_above_anchor = 0x7f0100cb;
                statusBarBackground = 0x7f010109;
                statusBarScrim = 0x7f010103;
                step = 0x7f010191;
                strokeColor = 0x7f0101ae;
                strokeWidth = 0x7f0101af;
                submitBackground = 0x7f0100d8;
                subtitle = 0x7f010029;
                subtitleColor = 0x7f010199;
                subtitleText = 0x7f010196;
                subtitleTextAppearance = 0x7f0100e1;
                subtitleTextColor = 0x7f0100ee;
                subtitleTextSize = 0x7f01019b;
                subtitleTextStyle = 0x7f01002b;
                suggestionRowLayout = 0x7f0100d6;
                switchMinWidth = 0x7f0100dc;
                switchPadding = 0x7f0100dd;
                switchStyle = 0x7f0100b6;
                switchTextAppearance = 0x7f0100db;
                tabBackground = 0x7f010123;
                tabContentStart = 0x7f010122;
                tabGravity = 0x7f010125;
                tabIndicatorColor = 0x7f010120;
                tabIndicatorHeight = 0x7f010121;
                tabMaxWidth = 0x7f010127;
                tabMinWidth = 0x7f010126;
                tabMode = 0x7f010124;
                tabPadding = 0x7f01012f;
                tabPaddingBottom = 0x7f01012e;
                tabPaddingEnd = 0x7f01012d;
                tabPaddingStart = 0x7f01012b;
                tabPaddingTop = 0x7f01012c;
                tabSelectedTextColor = 0x7f01012a;
                tabTextAppearance = 0x7f010128;
                tabTextColor = 0x7f010129;
                textAllCaps = 0x7f010048;
                textAppearanceLargePopupMenu = 0x7f01006f;
                textAppearanceListItem = 0x7f010093;
                textAppearanceListItemSmall = 0x7f010094;
                textAppearanceSearchResultSubtitle = 0x7f010089;
                textAppearanceSearchResultTitle = 0x7f010088;
                textAppearanceSmallPopupMenu = 0x7f010070;
                textColorAlertDialogListItem = 0x7f0100a6;
                textColorError = 0x7f010110;
                textColorSearchUrl = 0x7f01008a;
                theme = 0x7f0100f1;
                thickness = 0x7f0100c1;
                thumbTextPadding = 0x7f0100da;
                title = 0x7f010026;
                titleColor = 0x7f010198;
                titleEnabled = 0x7f010107;
                titleMarginBottom = 0x7f0100e6;
                titleMarginEnd = 0x7f0100e4;
                titleMarginStart = 0x7f0100e3;
                titleMarginTop = 0x7f0100e5;
                titleMargins = 0x7f0100e2;
                titleText = 0x7f010195;
                titleTextAppearance = 0x7f0100e0;
                titleTextColor = 0x7f0100ed;
                titleTextSize = 0x7f01019a;
                titleTextStyle = 0x7f01002a;
                toolbarId = 0x7f010104;
                toolbarNavigationButtonStyle = 0x7f010082;
                toolbarStyle = 0x7f010081;
                track = 0x7f0100d9;
                uiCompass = 0x7f010007;
                uiMapToolbar = 0x7f01000f;
                uiRotateGestures = 0x7f010008;
                uiScrollGestures = 0x7f010009;
                uiTiltGestures = 0x7f01000a;
                uiZoomControls = 0x7f01000b;
                uiZoomGestures = 0x7f01000c;
                useCompatPadding = 0x7f010115;
                useViewLifecycle = 0x7f01000d;
                viewMargin = 0x7f010167;
                voiceIcon = 0x7f0100d4;
                vpiBulletPageIndicatorStyle = 0x7f0101a6;
                vpiStripPageIndicatorStyle = 0x7f0101a7;
                windowActionBar = 0x7f010049;
                windowActionBarOverlay = 0x7f01004b;
                windowActionModeOverlay = 0x7f01004c;
                windowFixedHeightMajor = 0x7f010050;
                windowFixedHeightMinor = 0x7f01004e;
                windowFixedWidthMajor = 0x7f01004d;
                windowFixedWidthMinor = 0x7f01004f;
                windowMinWidthMajor = 0x7f010051;
                windowMinWidthMinor = 0x7f010052;
                windowNoTitle = 0x7f01004a;
                zOrderOnTop = 0x7f01000e;

                // This call must come after every assignment above. It lets the runtime replace
                // these defaults with the ids from the final application package, and those ids
                // can differ once resources from several libraries are merged. If it ran earlier,
                // any field assigned after it would keep its default value.
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            /// <summary>
            /// The private constructor stops anyone from creating an instance, so the ids are only
            /// reached through static access. Because the class is partial, other parts may declare
            /// the fields this constructor assigns.
            /// </summary>
            private Attribute()
            {
            }
        }
        
        /// <summary>
        /// Boolean holds ids for bool resources, which are on/off settings read through the
        /// resource system. It is not a boolean value itself. The name hides System.Boolean inside
        /// Resource, so code in this scope that means the built-in type has to write bool or
        /// System.Boolean.
        /// </summary>
        public class Boolean
        {
            /// <summary>
            /// These fields start at 0, the default for int, and get their real ids only when the
            /// static constructor runs. A zero id passed to a resource lookup does not resolve to
            /// any resource.
            /// </summary>
            public static int abc_action_bar_embed_tabs;
            public static int abc_action_bar_embed_tabs_pre_jb;
            public static int abc_action_bar_expanded_action_views_exclusive;
            public static int abc_allow_stacked_button_bar;
            public static int abc_config_actionMenuItemAllCaps;
            public static int abc_config_allowActionMenuItemTextWithIcon;
            public static int abc_config_closeDialogWhenTouchOutside;
            public static int abc_config_showMenuShortcutsWhenKeyboardPresent;
            public static int default_bullet_indicator_centered;
            public static int default_bullet_indicator_snap;
            public static int default_strip_indicator_fades;
            public static int spb_default_mirror_mode;
            public static int spb_default_reversed;

            /// <summary>
            /// Static constructor for the bool ids. It runs once, on the first access to a Boolean
            /// member, so a read of a field from outside always sees the value assigned here or the
            /// refreshed one.
            /// </summary>
            static Boolean()
            {
                // Every value in this block has type byte 0x0d, which marks bool resources. The
                // entry numbers run from 0x0000 to 0x000c, giving thirteen ids with no gaps and no
                // repeats. For example, 0x7f0d0003 is entry 3.
                abc_action_bar_embed_tabs = 0x7f0d0003;
                // abc_action_bar_embed_tabs_pre_jb and abc_action_bar_embed_tabs are different
                // resources with different entries, 1 and 3. A caller picks one of them by name,
                // and neither field falls back to the other.
                abc_action_bar_embed_tabs_pre_jb = 0x7f0d0001;
                abc_action_bar_expanded_action_views_exclusive = 0x7f0d0004;
                abc_allow_stacked_button_bar = 0x7f0d0000;
                abc_config_actionMenuItemAllCaps = 0x7f0d0005;
                abc_config_allowActionMenuItemTextWithIcon = 0x7f0d0002;
                abc_config_closeDialogWhenTouchOutside = 0x7f0d0006;
                abc_config_showMenuShortcutsWhenKeyboardPresent = 0x7f0d0007;
                default_bullet_indicator_centered = 0x7f0d000a;
                default_bullet_indicator_snap = 0x7f0d000b;
                default_strip_indicator_fades = 0x7f0d000c;
                // spb_default_mirror_mode, entry 9, and spb_default_reversed, entry 8, supply the
                // default values that pair with the spb_mirror_mode and spb_reversed attributes
                // declared in Attribute.
                spb_default_mirror_mode = 0x7f0d0009;
                spb_default_reversed = 0x7f0d0008;

                // As in Attribute, the refresh has to stay as the last statement, so that the ids
                // resolved by the runtime overwrite these defaults and not the other way round.
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            /// <summary>
            /// The private constructor keeps this an id holder that cannot be instantiated. All
            /// access goes through the static fields.
            /// </summary>
            private Boolean()
            {
            }
        }

    }
}
