// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// An intent names its target by action/data or by component (a managed Type here); extras live in a Bundle.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public partial class Intent : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        public const string ActionAttachData = "android.intent.action.ATTACH_DATA";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionSearch = "android.intent.action.SEARCH";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
        public const string ActionUserPresent = "android.intent.action.USER_PRESENT";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraBcc = "android.intent.extra.BCC";
        public const string ExtraCc = "android.intent.extra.CC";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";

        global::Android.OS.Bundle extras;
        readonly List<string> categories = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, global::Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { SetClass(packageContext, type); }
        public Intent(string action, global::Android.Net.Uri uri, Context packageContext, Type type) : this(packageContext, type) { Action = action; Data = uri; }
        public Intent(Intent o)
        {
            if (o == null) return;
            Action = o.Action; Data = o.Data; Type = o.Type; Package = o.Package; Component = o.Component; Flags = o.Flags;
            categories.AddRange(o.categories);
            if (o.extras != null) extras = new global::Android.OS.Bundle(o.extras);
        }
        protected Intent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Action { get; set; }
        public virtual global::Android.Net.Uri Data { get; set; }
        public virtual string DataString => Data?.ToString();
        public virtual string Type { get; set; }
        public virtual string Package { get; set; }
        public virtual ComponentName Component { get; set; }
        public virtual ActivityFlags Flags { get; set; }
        public virtual ICollection<string> Categories => categories.Count == 0 ? null : new List<string>(categories);
        public virtual global::Android.OS.Bundle Extras => extras == null ? null : new global::Android.OS.Bundle(extras);

        public virtual Intent SetAction(string action) { Action = action; return this; }
        public virtual Intent SetData(global::Android.Net.Uri data) { Data = data; Type = null; return this; }
        public virtual Intent SetType(string type) { Type = type; Data = null; return this; }
        public virtual Intent SetDataAndType(global::Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public virtual Intent SetPackage(string packageName) { Package = packageName; return this; }
        public virtual Intent SetComponent(ComponentName component) { Component = component; return this; }
        public virtual Intent SetClass(Context packageContext, Type cls) { Component = new ComponentName(packageContext, cls); return this; }
        public virtual Intent SetClassName(string packageName, string className) { Component = new ComponentName(packageName, className); return this; }
        public virtual Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public virtual Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public virtual Intent AddCategory(string category) { categories.Add(category); return this; }
        public virtual bool HasCategory(string category) => categories.Contains(category);

        public virtual ComponentName ResolveActivity(global::Android.Content.PM.PackageManager pm)
        {
            if (Component != null) return Component;
            var info = pm.ResolveActivity(this, 0);
            return info == null ? null : new ComponentName(info.ActivityInfo.PackageName, info.ActivityInfo.Name);
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            var i = new Intent(ActionChooser);
            i.PutExtra(ExtraIntent, target);
            if (title != null) i.PutExtra(ExtraTitle, title);
            return i;
        }
        public static Intent CreateChooser(Intent target, global::Java.Lang.ICharSequence title) => CreateChooser(target, title?.ToString());

        global::Android.OS.Bundle X => extras ?? (extras = new global::Android.OS.Bundle());
        Intent Put(string name, object value) { X.Map[name] = value; return this; }

        public virtual bool HasExtra(string name) => extras != null && extras.ContainsKey(name);
        public virtual void RemoveExtra(string name) => extras?.Remove(name);
        public virtual Intent PutExtras(global::Android.OS.Bundle bundle) { X.PutAll(bundle); return this; }
        public virtual Intent PutExtras(Intent src) { if (src?.extras != null) X.PutAll(src.extras); return this; }
        public virtual Intent ReplaceExtras(global::Android.OS.Bundle bundle) { extras = bundle == null ? null : new global::Android.OS.Bundle(bundle); return this; }

        public virtual Intent PutExtra(string name, bool value) => Put(name, value);
        public virtual Intent PutExtra(string name, sbyte value) => Put(name, value);
        public virtual Intent PutExtra(string name, char value) => Put(name, value);
        public virtual Intent PutExtra(string name, short value) => Put(name, value);
        public virtual Intent PutExtra(string name, int value) => Put(name, value);
        public virtual Intent PutExtra(string name, long value) => Put(name, value);
        public virtual Intent PutExtra(string name, float value) => Put(name, value);
        public virtual Intent PutExtra(string name, double value) => Put(name, value);
        public virtual Intent PutExtra(string name, string value) => Put(name, value);
        public virtual Intent PutExtra(string name, global::Java.Lang.ICharSequence value) => Put(name, value);
        public virtual Intent PutExtra(string name, global::Android.OS.IParcelable value) => Put(name, value);
        public virtual Intent PutExtra(string name, global::Android.OS.IParcelable[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, global::Java.IO.ISerializable value) => Put(name, value);
        public virtual Intent PutExtra(string name, global::Android.OS.Bundle value) => Put(name, value);
        public virtual Intent PutExtra(string name, bool[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, byte[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, char[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, short[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, int[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, long[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, float[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, double[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, string[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, global::Java.Lang.ICharSequence[] value) => Put(name, value);
        public virtual Intent PutParcelableArrayListExtra(string name, IList<global::Android.OS.IParcelable> value) => Put(name, value);
        public virtual Intent PutStringArrayListExtra(string name, IList<string> value) => Put(name, value);
        public virtual Intent PutIntegerArrayListExtra(string name, IList<int> value) => Put(name, value);

        T Get<T>(string name, T defaultValue) => extras != null && extras.GetValue(name) is T t ? t : defaultValue;
        public virtual bool GetBooleanExtra(string name, bool defaultValue) => Get(name, defaultValue);
        public virtual int GetIntExtra(string name, int defaultValue) => Get(name, defaultValue);
        public virtual long GetLongExtra(string name, long defaultValue) => Get(name, defaultValue);
        public virtual float GetFloatExtra(string name, float defaultValue) => Get(name, defaultValue);
        public virtual double GetDoubleExtra(string name, double defaultValue) => Get(name, defaultValue);
        public virtual string GetStringExtra(string name) => Get<object>(name, null) is global::Java.Lang.ICharSequence cs ? cs.ToString() : Get<string>(name, null);
        public virtual global::Java.Lang.ICharSequence GetCharSequenceExtra(string name) => Get<global::Java.Lang.ICharSequence>(name, null);
        public virtual global::Java.Lang.Object GetParcelableExtra(string name) => Get<global::Android.OS.IParcelable>(name, null) as global::Java.Lang.Object;
        public virtual global::Android.OS.IParcelable[] GetParcelableArrayExtra(string name) => Get<global::Android.OS.IParcelable[]>(name, null);
        public virtual IList<global::Android.OS.IParcelable> GetParcelableArrayListExtra(string name) => Get<IList<global::Android.OS.IParcelable>>(name, null);
        public virtual global::Java.IO.ISerializable GetSerializableExtra(string name) => Get<global::Java.IO.ISerializable>(name, null);
        public virtual global::Android.OS.Bundle GetBundleExtra(string name) => Get<global::Android.OS.Bundle>(name, null);
        public virtual int[] GetIntArrayExtra(string name) => Get<int[]>(name, null);
        public virtual long[] GetLongArrayExtra(string name) => Get<long[]>(name, null);
        public virtual string[] GetStringArrayExtra(string name) => Get<string[]>(name, null);
        public virtual byte[] GetByteArrayExtra(string name) => Get<byte[]>(name, null);
        public virtual IList<string> GetStringArrayListExtra(string name) => Get<IList<string>>(name, null);

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(new Intent(this));

        public override string ToString()
            => "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") + (Component != null ? "cmp=" + Component.ClassName + " " : "") + (extras != null ? "(has extras) " : "") + "}";
    }
}
