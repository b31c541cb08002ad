// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Content
{
    public partial class ContentProvider : global::Java.Lang.Object
    {
        public ContentProvider() { }
        protected ContentProvider(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context Context => global::Android.App.Application.Context;
        public virtual bool OnCreate() => true;
        public virtual int Delete(global::Android.Net.Uri uri, string selection, string[] selectionArgs) => 0;
        public virtual string GetType(global::Android.Net.Uri uri) => null;
        public virtual global::Android.Net.Uri Insert(global::Android.Net.Uri uri, ContentValues values) => null;
        public virtual global::Android.Database.ICursor Query(global::Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
        public virtual int Update(global::Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs) => 0;
    }
}
