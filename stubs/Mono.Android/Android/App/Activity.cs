// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The lifecycle methods are called by the stand-in's device (ActivityThread) in Android's order.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Activity : global::Android.Views.ContextThemeWrapper
    {
        internal enum LifeState { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }
        internal LifeState State { get; private set; }
        internal Activity ResultTo { get; private set; }
        internal int RequestCode { get; private set; } = -1;
        internal Result ResultCodeValue { get; private set; } = Result.Canceled;
        internal Intent ResultDataValue { get; private set; }
        internal bool NoHistory { get; private set; }
        Application application;
        Window window;
        View contentView;
        readonly List<View> addedViews = new List<View>();
        ActionBar actionBar;
        FragmentManager fragmentManager;
        global::Java.Lang.Object lastNonConfigurationInstance;

        public Activity() { }
        protected Activity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal void Attach(Application app, Intent intent, Activity caller, int requestCode)
        {
            application = app;
            AttachBase(app);
            Intent = intent;
            ResultTo = requestCode >= 0 ? caller : null;
            RequestCode = requestCode;
            var attr = GetType().GetCustomAttribute<ActivityAttribute>(false);
            NoHistory = attr?.NoHistory == true || (intent.Flags & ActivityFlags.NoHistory) != 0;
            Title = attr?.Label;
        }

        public Application Application => application ?? Application.Context as Application;
        public virtual Intent Intent { get; set; }
        public virtual bool IsFinishing { get; private set; }
        public virtual bool IsDestroyed => State == LifeState.Destroyed;
        public virtual ComponentName ComponentName => new ComponentName(this, GetType());
        public virtual string Title { get; set; }
        public virtual void SetTitle(int titleId) => Title = GetString(titleId);
        public virtual global::Java.Lang.Object LastNonConfigurationInstance => lastNonConfigurationInstance;
        public virtual global::Android.Views.Window Window => window ?? (window = global::Android.StandInLinks.NewWindow(this));
        public virtual global::Android.Views.IWindowManager WindowManager => GetSystemService(WindowService) as global::Android.Views.IWindowManager;
        public virtual global::Android.Views.LayoutInflater LayoutInflater => global::Android.StandInLinks.NewLayoutInflater(this);
        public virtual global::Android.Views.MenuInflater MenuInflater => global::Android.StandInLinks.NewMenuInflater(this);
        public virtual ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar());
        public virtual FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));
        public virtual View CurrentFocus => global::Android.StandInLinks.Get(Window, "CurrentFocus") as View;

        // ---- content
        public virtual void SetContentView(int layoutResID)
            => SetContentView(global::Android.StandInLinks.Inflate(this, layoutResID, null, false));
        public virtual void SetContentView(View view)
        {
            contentView = view;
            addedViews.Clear();
            global::Android.StandInLinks.Invoke(Window, "SetContentView", view);
        }
        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            global::Android.StandInLinks.Invoke(view, "set_LayoutParameters", @params);
            SetContentView(view);
        }
        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params)
        {
            global::Android.StandInLinks.Invoke(view, "set_LayoutParameters", @params);
            addedViews.Add(view);
            global::Android.StandInLinks.Invoke(Window, "AddContentView", view, @params);
        }
        /// <summary>Stand-in: the views this activity shows (its content view, then views added to it), for the host.</summary>
        public IReadOnlyList<View> ContentViews { get { var l = new List<View>(); if (contentView != null) l.Add(contentView); l.AddRange(addedViews); return l; } }

        public virtual View FindViewById(int id)
        {
            foreach (var v in ContentViews)
            {
                var found = global::Android.StandInLinks.FindViewById(v, id);
                if (found != null) return found;
            }
            return null;
        }
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual bool RequestWindowFeature(WindowFeatures featureId) => true;
        public virtual void SetFinishOnTouchOutside(bool finish) { }
        public virtual void OverridePendingTransition(int enterAnim, int exitAnim) { }
        public virtual void InvalidateOptionsMenu() { }
        public virtual void SetDefaultKeyMode(DefaultKey mode) { }
        public virtual bool OnSearchRequested() => false;
        public virtual ActionMode StartActionMode(ActionMode.ICallback callback) => null;
        public virtual bool MoveTaskToBack(bool nonRoot) => true;

        // ---- threads
        public void RunOnUiThread(Action action)
        {
            if (Looper.OnMainThread) action();
            else ActivityThread.Post(action);
        }
        public void RunOnUiThread(global::Java.Lang.IRunnable action) => RunOnUiThread(() => typeof(global::Java.Lang.IRunnable).GetMethod("Run")?.Invoke(action, null));

        // ---- starting and finishing
        public override void StartActivity(Intent intent) => ActivityThread.StartActivity(this, intent, -1);
        public override void StartActivity(Intent intent, Bundle options) => ActivityThread.StartActivity(this, intent, -1);
        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityThread.StartActivity(this, intent, requestCode);
        public virtual void StartActivityForResult(Intent intent, int requestCode, Bundle options) => ActivityThread.StartActivity(this, intent, requestCode);

        public void SetResult(Result resultCode) { ResultCodeValue = resultCode; ResultDataValue = null; }
        public void SetResult(Result resultCode, Intent data) { ResultCodeValue = resultCode; ResultDataValue = data; }

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            ActivityThread.RequestFinish(this);
        }
        internal void MarkFinishing() => IsFinishing = true;
        public virtual void FinishAffinity() => ActivityThread.FinishAffinity(this);

        // ---- lifecycle, called by the device
        internal void PerformCreate(Bundle state)
        {
            State = LifeState.Created;
            OnCreate(state);
            Application?.DispatchActivityCreated(this, state);
        }
        internal void PerformStart() { State = LifeState.Started; OnStart(); Application?.DispatchActivityStarted(this); }
        internal void PerformPostCreate(Bundle state) => OnPostCreate(state);
        internal void PerformRestart() { OnRestart(); PerformStart(); }
        internal void PerformResume() { State = LifeState.Resumed; OnResume(); Application?.DispatchActivityResumed(this); OnPostResume(); }
        internal void PerformPause() { State = LifeState.Paused; OnPause(); Application?.DispatchActivityPaused(this); }
        internal void PerformStop() { State = LifeState.Stopped; OnStop(); Application?.DispatchActivityStopped(this); }
        internal void PerformDestroy() { State = LifeState.Destroyed; IsFinishing = true; OnDestroy(); Application?.DispatchActivityDestroyed(this); }
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        public virtual global::Java.Lang.Object OnRetainNonConfigurationInstance() => null;
        public virtual void OnBackPressed() => Finish();
        public virtual void OnLowMemory() { }
        public virtual void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public virtual void OnUserInteraction() { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults) { }
    }
}
