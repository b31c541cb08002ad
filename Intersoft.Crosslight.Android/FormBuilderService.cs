/*
 * Builds Android form views from Crosslight form definitions and resolves per-form UI appearance
 * metadata by reflection. Static state maps each form metadata type to a UIFormDefinition. An
 * entry is filled either explicitly by RegisterUIMetadata or lazily by ResolveUIMetadata, which
 * matches entries in UIMetadataTypes by simple type name. The Generate* helpers turn a UI metadata
 * type into a tree: form, then sections, then properties, each property holding a container,
 * header and editor definition. Build creates the root, section and editor views through view
 * builders. It then reads the form's UI metadata for padding and background, but only when the
 * host exposes a scroll view named "FormScrollView".
 */
namespace Intersoft.Crosslight.Android
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Intersoft.Crosslight.Forms;
    using Intersoft.Crosslight.Services;

    /// <summary>
    /// Represents the FormBuilderService for the Android platform.
    /// </summary>
    public class FormBuilderService : FormBuilderServiceBase<global::Android.Views.View>
    {
        /// <summary>
        /// Candidate UI metadata types that ResolveUIMetadata searches by simple type name when a
        /// form metadata type has no cache entry yet.
        /// </summary>
        internal static List<Type> UIMetadataTypes = new List<Type>();
        /// <summary>
        /// Maps a form metadata type to its generated UI definition. A value may be null when
        /// resolution found no matching UI type. That null stays cached, so later lookups of the
        /// same type also return null.
        /// </summary>
        private static Dictionary<Type, UIFormDefinition> metadataCache = new Dictionary<Type, UIFormDefinition>();

        /// <summary>
        /// Registers a UI metadata type that caters to helping the FormBuilderService create UI-specific designs for a form type.
        /// </summary>
        /// <typeparam name="TFormMetadata">The form metadata type to be associated to the UI metadata type.</typeparam>
        /// <typeparam name="TUIFormMetadata">The UI-specific metadata type.</typeparam>
        public static void RegisterUIMetadata<TFormMetadata, TUIFormMetadata>()
        {
            // A registration replaces any existing entry, including a null cached by an earlier
            // failed resolve, so the most recent registration wins.
            if (!metadataCache.ContainsKey(typeof(TFormMetadata)))
                metadataCache.Add(typeof(TFormMetadata), GenerateUIFormDefinition(typeof(TUIFormMetadata)));
            else
                metadataCache[typeof(TFormMetadata)] = GenerateUIFormDefinition(typeof(TUIFormMetadata));
        }

        /// <summary>
        /// Resolves a UI UI-specific metadata type that caters to helping the FormBuilderService create UI-specific designs for a form type.
        /// </summary>
        /// <param name="metadataType">The form metadata type to match an associated UI-specific metadata type.</param>
        /// <returns>the UIFormDefinition that represents the resolved UI-specific metadata.</returns>
        public static UIFormDefinition ResolveUIMetadata(Type metadataType)
        {
            if (!metadataCache.ContainsKey(metadataType))
            {
                // Matches on Name only, ignoring namespace. A form type MyApp.ItemMetadata would
                // match any listed type named ItemMetadata. When several types share that name,
                // the first one in list order is used.
                var t = UIMetadataTypes.FirstOrDefault(p => p.Name == metadataType.Name);
                UIFormDefinition def = t != null ? GenerateUIFormDefinition(t) : null;

                // A miss is cached as null, so the list is not searched again for this type unless
                // RegisterUIMetadata later overwrites the entry.
                metadataCache.Add(metadataType, def);

                return def;
            }

            return metadataCache[metadataType];
        }

        /// <summary>
        /// Reflects over the public properties and fields of the UI metadata type. Members carrying
        /// SectionAttribute become sections, and every other member becomes a property placed
        /// directly on the form. Properties are processed before fields, so they come first in both
        /// lists.
        /// </summary>
        private static UIFormDefinition GenerateUIFormDefinition(Type type)
        {
            UIFormDefinition formDefinition = new UIFormDefinition();

            FormAppearanceAttribute appearance = type.GetAttribute<FormAppearanceAttribute>();
            // Without a FormAppearanceAttribute, AppearanceMetadata is left unset, and Build then
            // keeps its default padding.
            if (appearance != null)
                formDefinition.AppearanceMetadata = appearance;

            foreach (PropertyInfo p in type.GetProperties())
            {
                SectionAttribute section = p.GetAttribute<SectionAttribute>();
                if (section != null)
                {
                    UISectionDefinition uISectionDefinition = GenerateUISectionDefinition(p);
                    uISectionDefinition.Parent = formDefinition;
                    formDefinition.Sections.Add(uISectionDefinition);

                    // Skipping the rest of the loop keeps a section member from also being added
                    // as a plain form property.
                    continue;
                }

                UIPropertyDefinition uIPropertyDefinition = GenerateUIPropertyDefinition(p);
                uIPropertyDefinition.Parent = formDefinition;
                formDefinition.Properties.Add(uIPropertyDefinition);
            }

            // Fields go through the same section-or-property split as the properties above.
            FieldInfo[] fields = type.GetFields();
            for (int j = 0; j < fields.Length; j++)
            {
                FieldInfo field = fields[j];

                SectionAttribute section = field.GetAttribute<SectionAttribute>();
                if (section != null)
                {
                    UISectionDefinition uISectionDefinition2 = GenerateUISectionDefinition(field);
                    uISectionDefinition2.Parent = formDefinition;
                    formDefinition.Sections.Add(uISectionDefinition2);

                    continue;
                }

                UIPropertyDefinition uIPropertyDefinition = GenerateUIPropertyDefinition(field);
                uIPropertyDefinition.Parent = formDefinition;
                formDefinition.Properties.Add(uIPropertyDefinition);
            }

            return formDefinition;
        }

        /// <summary>
        /// Builds a section from a property whose type describes the section's members. The section
        /// is named after the property's type, not the property, so two members of the same type
        /// give sections with equal names. Members of that type are never checked for
        /// SectionAttribute, so sections do not nest.
        /// </summary>
        private static UISectionDefinition GenerateUISectionDefinition(PropertyInfo sectionProperty)
        {
            UISectionDefinition uISectionDefinition = new UISectionDefinition
            {
                Name = sectionProperty.PropertyType.Name
            };

            SectionAppearanceAttribute appearance = sectionProperty.GetAttribute<SectionAppearanceAttribute>();
            if (appearance != null)
                uISectionDefinition.AppearanceMetadata = appearance;

            foreach (PropertyInfo p in sectionProperty.PropertyType.GetProperties())
            {
                UIPropertyDefinition uIPropertyDefinition = GenerateUIPropertyDefinition(p);
                uIPropertyDefinition.Parent = uISectionDefinition;
                uISectionDefinition.Properties.Add(uIPropertyDefinition);
            }

            FieldInfo[] fields = sectionProperty.PropertyType.GetFields();
            for (int j = 0; j < fields.Length; j++)
            {
                FieldInfo field = fields[j];

                UIPropertyDefinition uIPropertyDefinition = GenerateUIPropertyDefinition(field);
                uIPropertyDefinition.Parent = uISectionDefinition;
                uISectionDefinition.Properties.Add(uIPropertyDefinition);
            }

            return uISectionDefinition;
        }

        /// <summary>
        /// Field counterpart of the property overload. It names the section after the field's type
        /// and turns every public property and field of that type into a property definition.
        /// </summary>
        private static UISectionDefinition GenerateUISectionDefinition(FieldInfo sectionField)
        {
            UISectionDefinition uISectionDefinition = new UISectionDefinition
            {
                Name = sectionField.FieldType.Name
            };

            SectionAppearanceAttribute appearance = sectionField.GetAttribute<SectionAppearanceAttribute>();
            if (appearance != null)
                uISectionDefinition.AppearanceMetadata = appearance;

            foreach (PropertyInfo p in sectionField.FieldType.GetProperties())
            {
                UIPropertyDefinition uIPropertyDefinition = GenerateUIPropertyDefinition(p);
                uIPropertyDefinition.Parent = uISectionDefinition;
                uISectionDefinition.Properties.Add(uIPropertyDefinition);
            }

            FieldInfo[] fields = sectionField.FieldType.GetFields();
            for (int j = 0; j < fields.Length; j++)
            {
                FieldInfo field = fields[j];

                UIPropertyDefinition uIPropertyDefinition = GenerateUIPropertyDefinition(field);
                uIPropertyDefinition.Parent = uISectionDefinition;
                uISectionDefinition.Properties.Add(uIPropertyDefinition);
            }

            return uISectionDefinition;
        }

        /// <summary>
        /// Creates the definition tree for one member. The container is parented to the property,
        /// while both header and editor are parented to the container rather than to the property.
        /// Each of the three appearance attributes is optional, and a missing one leaves that
        /// part's AppearanceMetadata unset.
        /// </summary>
        private static UIPropertyDefinition GenerateUIPropertyDefinition(PropertyInfo property)
        {
            UIPropertyDefinition uIPropertyDefinition = new UIPropertyDefinition
            {
                Name = property.Name
            };

            UIContainerDefinition uIContainerDefinition = new UIContainerDefinition
            {
                Parent = uIPropertyDefinition
            };
            uIPropertyDefinition.ContainerDefinition = uIContainerDefinition;

            UIHeaderDefinition uIHeaderDefinition = new UIHeaderDefinition
            {
                Parent = uIContainerDefinition
            };
            uIPropertyDefinition.HeaderDefinition = uIHeaderDefinition;

            uIPropertyDefinition.EditorDefinition = new UIEditorDefinition
            {
                Parent = uIContainerDefinition
            };

            ContainerAppearanceAttribute containerAppearance = property.GetAttribute<ContainerAppearanceAttribute>();
            if (containerAppearance != null)
                uIPropertyDefinition.ContainerDefinition.AppearanceMetadata = containerAppearance;

            HeaderAppearanceAttribute headerAppearance = property.GetAttribute<HeaderAppearanceAttribute>();
            if (headerAppearance != null)
                uIPropertyDefinition.HeaderDefinition.AppearanceMetadata = headerAppearance;

            EditorAppearanceAttribute editorAppearance = property.GetAttribute<EditorAppearanceAttribute>();
            if (editorAppearance != null)
                uIPropertyDefinition.EditorDefinition.AppearanceMetadata = editorAppearance;

            return uIPropertyDefinition;
        }

        /// <summary>
        /// Same tree as the PropertyInfo overload, with the appearance attributes read from the
        /// field.
        /// </summary>
        private static UIPropertyDefinition GenerateUIPropertyDefinition(FieldInfo field)
        {
            UIPropertyDefinition uIPropertyDefinition = new UIPropertyDefinition
            {
                Name = field.Name
            };

            UIContainerDefinition uIContainerDefinition = new UIContainerDefinition
            {
                Parent = uIPropertyDefinition
            };
            uIPropertyDefinition.ContainerDefinition = uIContainerDefinition;

            UIHeaderDefinition uIHeaderDefinition = new UIHeaderDefinition
            {
                Parent = uIContainerDefinition
            };
            uIPropertyDefinition.HeaderDefinition = uIHeaderDefinition;

            uIPropertyDefinition.EditorDefinition = new UIEditorDefinition
            {
                Parent = uIContainerDefinition
            };

            ContainerAppearanceAttribute containerAppearance = field.GetAttribute<ContainerAppearanceAttribute>();
            if (containerAppearance != null)
                uIPropertyDefinition.ContainerDefinition.AppearanceMetadata = containerAppearance;

            HeaderAppearanceAttribute headerAppearance = field.GetAttribute<HeaderAppearanceAttribute>();
            if (headerAppearance != null)
                uIPropertyDefinition.HeaderDefinition.AppearanceMetadata = headerAppearance;

            EditorAppearanceAttribute editorAppearance = field.GetAttribute<EditorAppearanceAttribute>();
            if (editorAppearance != null)
                uIPropertyDefinition.EditorDefinition.AppearanceMetadata = editorAppearance;

            return uIPropertyDefinition;
        }

        /// <summary>
        /// Builds an Android view from a Form Definition.
        /// </summary>
        /// <param name="viewHost">The platform-specific object which can host the view.</param>
        /// <param name="form">The Form Definition unto which the platform-specific view will be based.</param>
        /// <returns>the first-level parent platform-specific view derived from the Form Definition.</returns>
        public override global::Android.Views.View Build(object viewHost, FormDefinition form)
        {
            // The root container comes from the view builder chosen for the whole form. Each
            // section's container view is added to it in section order.
            IContainerView rootView = GetViewBuilder(form).Build<IContainerView>(viewHost, form);

            foreach (SectionDefinition section in form.Sections)
            {
                IContainerView containerView = GetViewBuilder(section).Build<IContainerView>(viewHost, section);
                section.View = containerView;

                // Holds the component view shared by a run of consecutive Container-editor
                // properties within one section. It is reset at the start of every section.
                IComponentView containerComponentView = null;
                foreach (PropertyDefinition property in section.Properties)
                {
                    bool skipAdding = false;

                    // Consecutive Container properties share one view. For properties [C1, C2,
                    // Text, C3]: C1 builds view V1 and adds it; C2 gets V1 but is not added again;
                    // Text builds its own view and resets the shared one; C3 then builds and adds
                    // a new view V2.
                    if (property.EditorType == Intersoft.Crosslight.Forms.EditorType.Container)
                    {
                        if (containerComponentView == null)
                        {
                            IViewBuilder editorBuilder = this.GetViewBuilder(property);
                            // If no builder is found, the shared view stays null, so the next
                            // Container property in the run tries to build again.
                            if (editorBuilder != null)
                                containerComponentView = editorBuilder.Build<IComponentView>(viewHost, property);
                        }
                        else
                            skipAdding = true;

                        // Assigned even when null, so a Container property whose builder was
                        // missing ends up with a null View.
                        property.View = containerComponentView;
                    }
                    else
                    {
                        IViewBuilder editorBuilder = this.GetViewBuilder(property);
                        if (editorBuilder != null)
                            property.View = editorBuilder.Build<IComponentView>(viewHost, property);
                        else
                        {
                            // With no view builder, only layout-sourced custom editors get a view.
                            // The layout is inflated from the activity host, or from a fragment
                            // host's activity, and wrapped in ViewWrapper. For any other host or
                            // editor source, View is left unchanged.
                            if (property.CustomEditorSource == CustomEditorSource.Layout)
                            {
                                global::Android.App.Activity activity = viewHost as global::Android.App.Activity;
                                if (activity != null)
                                    property.View = new ViewWrapper(this.InflateLayout(activity, property), activity, property);
                                else
                                {
                                    global::Android.Support.V4.App.Fragment fragment = viewHost as global::Android.Support.V4.App.Fragment;
                                    if (fragment != null)
                                    {
                                        var act = fragment.Activity;
                                        property.View = new ViewWrapper(this.InflateLayout(act, property), act, property);
                                    }
                                }
                            }
                        }

                        // A non-container property ends the current run, so the next Container
                        // property starts a new shared view.
                        containerComponentView = null;
                    }

                    if (!skipAdding)
                        containerView.AddView(property.View);
                }

                rootView.AddView(section.View);
            }


            // UI Specific
            int left = 10, top = 10, right = 10, bottom = 10;
            // Default padding is 10 dp on each side. It drops to 0 when the root view's type name
            // contains "Android.v7".
            if (rootView != null && rootView.GetType().ToString().Contains("Android.v7"))
            {
                left = 0;
                top = 0;
                right = 0;
                bottom = 0;
            }

            // Form appearance, including padding overrides, is applied only when a scroll view is
            // found. Without one, the defaults above are kept.
            global::Android.Views.View scrollView = this.GetFormScrollView(viewHost);
            if (scrollView != null)
            {
                Type metadataType = form.MetadataType;
                // The UI definition is looked up by the form's metadata type, so this relies on a
                // registration or a name match in UIMetadataTypes.
                UIFormDefinition formDefinition = FormBuilderService.ResolveUIMetadata(metadataType);

                if (formDefinition != null)
                {
                    FormAppearanceAttribute appearance = formDefinition.AppearanceMetadata as FormAppearanceAttribute;

                    if (appearance != null)
                    {
                        // Each side is overridden only if the attribute set it. With just
                        // PaddingTop = 20 on a non-v7 root, the padding becomes left 10, top 20,
                        // right 10, bottom 10.
                        if(appearance.HasValue(AppearanceAttribute.PaddingLeftProperty))
                            left = appearance.PaddingLeft;

                        if (appearance.HasValue(AppearanceAttribute.PaddingTopProperty))
                            top = appearance.PaddingTop;

                        if (appearance.HasValue(AppearanceAttribute.PaddingRightProperty))
                            right = appearance.PaddingRight;

                        if (appearance.HasValue(AppearanceAttribute.PaddingBottomProperty))
                            bottom = appearance.PaddingBottom;

                        // The background colour goes on the scroll view, not on the root view.
                        if (appearance.HasValue(AppearanceAttribute.BackgroundColorProperty))
                            scrollView.SetBackgroundColor(ColorUtility.ParseColor(appearance.BackgroundColor));
                    }
                }
            }

            // Padding values are in dp and converted to pixels here. They are applied only when
            // the root container is itself an Android View.
            global::Android.Views.View view = rootView as global::Android.Views.View;
            if (view != null)
                view.SetPadding(AndroidUtility.ConvertDpToPixel(left), AndroidUtility.ConvertDpToPixel(top), AndroidUtility.ConvertDpToPixel(right), AndroidUtility.ConvertDpToPixel(bottom));

            // The form keeps a reference to its root container view.
            form.View = rootView;

            return rootView as global::Android.Views.View;
        }

        /// <summary>
        /// Finds the ScrollView named "FormScrollView" through the host activity, or through the
        /// activity of a support-library Fragment host. Any other host type returns null.
        /// </summary>
        private global::Android.Views.View GetFormScrollView(object viewHost)
        {
            global::Android.App.Activity acitivityHost = viewHost as global::Android.App.Activity;
            if (acitivityHost == null)
            {
                global::Android.Support.V4.App.Fragment fragmentHost = viewHost as global::Android.Support.V4.App.Fragment;
                if (fragmentHost != null)
                    acitivityHost = fragmentHost.Activity;
            }

            if (acitivityHost != null)
                return acitivityHost.FindName<global::Android.Widget.ScrollView>("FormScrollView");

            return null;
        }

        private global::Android.Views.View InflateLayout(global::Android.App.Activity activity, PropertyDefinition property)
        {
            if (activity != null)
            {
                // CustomEditorIdentifier is resolved as a "layout" resource. An id of 0 or less
                // means no such layout, and null is returned.
                int layoutId = AndroidUtility.GetResourceIdFromResourceString(activity, property.CustomEditorIdentifier, "layout");
                if (layoutId > 0)
                {
                    // Inflating with a null root returns the layout's own root view without
                    // attaching it to any parent.
                    return activity.LayoutInflater.Inflate(layoutId, null);
                }
            }

            return null;
        }
    }
}
