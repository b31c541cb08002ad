// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The platform action bar keeps its title, icon and tabs; selecting a tab raises its TabSelected.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public partial class ActionBar : global::Java.Lang.Object
    {
        readonly List<Tab> tabs = new List<Tab>();
        Tab selected;

        public virtual string Title { get; set; }
        public virtual int IconId { get; private set; }
        public virtual bool DisplayHomeAsUpEnabled { get; private set; }
        public virtual ActionBarNavigationMode NavigationMode { get; set; }
        public virtual int TabCount => tabs.Count;
        public virtual Tab SelectedTab => selected;

        public virtual void SetIcon(int resId) => IconId = resId;
        public virtual void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUpEnabled = showHomeAsUp;
        public virtual Tab NewTab() => new Tab(this);
        public virtual Tab GetTabAt(int index) => tabs[index];
        public virtual void AddTab(Tab tab)
        {
            tabs.Add(tab);
            if (tabs.Count == 1) SelectTab(tab);
        }
        public virtual void RemoveAllTabs() { tabs.Clear(); selected = null; }
        public virtual void SelectTab(Tab tab)
        {
            if (tab == selected) { tab?.RaiseReselected(); return; }
            var old = selected;
            selected = tab;
            old?.RaiseUnselected();
            tab?.RaiseSelected();
        }

        public partial class Tab : global::Java.Lang.Object
        {
            readonly ActionBar bar;
            internal Tab(ActionBar bar) { this.bar = bar; }

            public virtual string Text { get; private set; }
            public virtual int IconId { get; private set; }
            public virtual global::Java.Lang.Object Tag { get; private set; }
            public virtual int Position => bar.tabs.IndexOf(this);

            public virtual Tab SetText(string text) { Text = text; return this; }
            public virtual Tab SetText(int resId) { Text = global::Android.App.Application.Context?.GetString(resId); return this; }
            public virtual Tab SetIcon(int resId) { IconId = resId; return this; }
            public virtual Tab SetTag(global::Java.Lang.Object obj) { Tag = obj; return this; }
            public virtual void Select() => bar.SelectTab(this);

            public event EventHandler<TabEventArgs> TabSelected;
            public event EventHandler<TabEventArgs> TabUnselected;
            public event EventHandler<TabEventArgs> TabReselected;
            internal void RaiseSelected() => TabSelected?.Invoke(this, new TabEventArgs());
            internal void RaiseUnselected() => TabUnselected?.Invoke(this, new TabEventArgs());
            internal void RaiseReselected() => TabReselected?.Invoke(this, new TabEventArgs());
        }

        public partial class TabEventArgs : EventArgs
        {
        }
    }
}
