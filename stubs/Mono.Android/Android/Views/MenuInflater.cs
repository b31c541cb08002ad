// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
    // Fills a menu from the embedded XML "menu/<name>.xml" of a Resource.Menu id.
    public partial class MenuInflater : global::Java.Lang.Object
    {
        public MenuInflater(Context context) { Context = context; }
        public Context Context { get; private set; }

        public virtual void Inflate(int menuRes, IMenu menu)
        {
            string name = ResourceTable.NameOf("Menu", menuRes);
            var doc = name == null ? null : ResourceTable.LoadXml("menu", name);
            if (doc == null || doc.Root == null) throw new System.InvalidOperationException("Menu resource #0x" + menuRes.ToString("x") + " not found");
            AddItems(doc.Root, menu, 0);
        }
        private void AddItems(XElement parent, IMenu menu, int groupId)
        {
            foreach (var e in parent.Elements())
            {
                var attrs = new LayoutAttributeSet(e);
                string ns = LayoutAttributeSet.AndroidNamespace;
                if (e.Name.LocalName == "group")
                {
                    AddItems(e, menu, LayoutAttributeSet.ResolveReference(attrs.IdAttribute));
                    continue;
                }
                if (e.Name.LocalName != "item") continue;
                int id = LayoutAttributeSet.ResolveReference(attrs.IdAttribute);
                int order = attrs.GetAttributeIntValue(ns, "orderInCategory", 0);
                string title = attrs.GetAttributeValue(ns, "title");
                var item = menu.Add(groupId, id, order, title == null ? "" : LayoutInflater.ResolveString(title));
                int icon = attrs.GetAttributeResourceValue(ns, "icon", 0);
                if (icon != 0) item.SetIcon(icon);
                string show = attrs.GetAttributeValue(null, "showAsAction");
                if (show != null)
                {
                    var flags = ShowAsAction.Never;
                    foreach (var p in show.Split('|'))
                        flags |= p == "always" ? ShowAsAction.Always : p == "ifRoom" ? ShowAsAction.IfRoom : p == "withText" ? ShowAsAction.WithText : p == "collapseActionView" ? ShowAsAction.CollapseActionView : ShowAsAction.Never;
                    item.SetShowAsAction(flags);
                }
                if (attrs.GetAttributeValue(ns, "visible") == "false") item.SetVisible(false);
                if (attrs.GetAttributeValue(ns, "enabled") == "false") item.SetEnabled(false);
                if (attrs.GetAttributeValue(ns, "checkable") == "true") item.SetCheckable(true);
                if (attrs.GetAttributeValue(ns, "checked") == "true") item.SetChecked(true);
            }
        }
    }
}
