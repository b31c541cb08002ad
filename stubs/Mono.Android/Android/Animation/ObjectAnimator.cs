// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Animation
{
    // Sets the named property of a view (alpha, translationX/Y, scaleX/Y, rotation...) to each value in turn.
    public partial class ObjectAnimator : global::Android.Animation.ValueAnimator
    {
        private global::Java.Lang.Object target;
        private string propertyName;

        public ObjectAnimator() { }
        protected ObjectAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ObjectAnimator OfFloat(global::Java.Lang.Object target, string propertyName, params float[] values)
        {
            var a = new ObjectAnimator { target = target, propertyName = propertyName };
            a.SetFloatValues(values);
            a.Update += (s, e) => a.Apply();
            return a;
        }
        public static ObjectAnimator OfInt(global::Java.Lang.Object target, string propertyName, params int[] values)
        {
            var a = new ObjectAnimator { target = target, propertyName = propertyName };
            a.SetIntValues(values);
            a.Update += (s, e) => a.Apply();
            return a;
        }
        public new ObjectAnimator SetDuration(long duration) { Duration = duration; return this; }
        public string PropertyName { get { return propertyName; } set { propertyName = value; } }
        public override void SetTarget(global::Java.Lang.Object value) { target = value; }

        private void Apply()
        {
            var view = target as global::Android.Views.View;
            if (view == null || propertyName == null || CurrentValue == null) return;
            float v = Convert.ToSingle(CurrentValue);
            switch (propertyName)
            {
                case "alpha": view.Alpha = v; break;
                case "translationX": view.TranslationX = v; break;
                case "translationY": view.TranslationY = v; break;
                case "scaleX": view.ScaleX = v; break;
                case "scaleY": view.ScaleY = v; break;
                case "rotation": view.Rotation = v; break;
                case "rotationX": view.RotationX = v; break;
                case "rotationY": view.RotationY = v; break;
                case "elevation": view.Elevation = v; break;
            }
        }
    }
}
