// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The lifecycle methods are called by the stand-in's device (ActivityThread) in Android's order.
using System;
using System.Collections.Generic;
using System.Linq;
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
        internal override string DefaultThemeName => global::Android.Content.Res.ResourceTable.StyleName(GetType().GetCustomAttribute<ActivityAttribute>(true)?.Theme);
        public virtual Intent Intent { get; set; }
        public virtual bool IsFinishing { get; private set; }
        public virtual bool IsDestroyed => State == LifeState.Destroyed;
        public virtual ComponentName ComponentName => new ComponentName(this, GetType());
        public virtual string Title { get; set; }
        public virtual void SetTitle(int titleId) => Title = GetString(titleId);
        public virtual global::Java.Lang.Object LastNonConfigurationInstance => lastNonConfigurationInstance;
        public virtual global::Android.Views.Window Window => window ?? (window = new Window(this));
        public virtual global::Android.Views.IWindowManager WindowManager => GetSystemService(WindowService) as global::Android.Views.IWindowManager;
        public virtual global::Android.Views.LayoutInflater LayoutInflater => global::Android.Views.LayoutInflater.From(this);
        public virtual global::Android.Views.MenuInflater MenuInflater => new global::Android.Views.MenuInflater(this);
        public virtual ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar());
        public virtual FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));
        public virtual View CurrentFocus => Window.CurrentFocus;

        // ---- content: held by the window's decor view
        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);
        public virtual void SetContentView(View view) => Window.SetContentView(view);
        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            Window.SetContentView(view);
        }
        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params) => Window.AddContentView(view, @params);
        public virtual View FindViewById(int id) => Window.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual bool RequestWindowFeature(WindowFeatures featureId) => true;
        public virtual void SetFinishOnTouchOutside(bool finish) { }
        public virtual void OverridePendingTransition(int enterAnim, int exitAnim) { }
        public virtual void InvalidateOptionsMenu() { }
        public virtual void SetDefaultKeyMode(DefaultKey mode) { }
        public virtual bool OnSearchRequested() => false;
        public virtual ActionMode StartActionMode(ActionMode.ICallback callback)
        {
            var mode = new ActionMode(this, callback);
            return mode.Start() ? mode : null;
        }
        public virtual bool MoveTaskToBack(bool nonRoot)
        {
            if (!nonRoot && ActivityThread.Activities.FirstOrDefault() != this) return false;
            ActivityThread.MoveTaskToBack();
            return true;
        }

        // ---- threads
        public void RunOnUiThread(Action action)
        {
            if (Looper.OnMainThread) action();
            else ActivityThread.Post(action);
        }
        public void RunOnUiThread(global::Java.Lang.IRunnable action) => RunOnUiThread(() => action.Run());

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
        }
        internal void PerformStart() { State = LifeState.Started; OnStart(); }
        internal void PerformPostCreate(Bundle state) => OnPostCreate(state);
        internal void PerformRestart() { OnRestart(); PerformStart(); }
        bool visible;
        internal void PerformResume()
        {
            State = LifeState.Resumed;
            OnResume();
            OnPostResume();
            if (!visible) { visible = true; Window.Attach(); }
        }
        internal void PerformPause() { State = LifeState.Paused; OnPause(); }
        internal void PerformStop() { State = LifeState.Stopped; OnStop(); }
        internal void PerformDestroy()
        {
            State = LifeState.Destroyed;
            IsFinishing = true;
            if (visible) { visible = false; Window.Detach(); }
            OnDestroy();
        }
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        // As on a device, the application's lifecycle callbacks run from these base methods.
        protected virtual void OnCreate(Bundle savedInstanceState) => Application?.DispatchActivityCreated(this, savedInstanceState);
        protected virtual void OnStart() => Application?.DispatchActivityStarted(this);
        protected virtual void OnRestart() { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() => Application?.DispatchActivityResumed(this);
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() => Application?.DispatchActivityPaused(this);
        protected virtual void OnStop() => Application?.DispatchActivityStopped(this);
        protected virtual void OnDestroy() => Application?.DispatchActivityDestroyed(this);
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
        // The device builds and uses the options menu through these (a fragment activity adds its fragments' items).
        public virtual bool OnCreatePanelMenu(int featureId, IMenu menu) => OnCreateOptionsMenu(menu);
        public virtual bool OnPreparePanel(int featureId, View view, IMenu menu) => OnPrepareOptionsMenu(menu);
        public virtual bool OnMenuItemSelected(int featureId, IMenuItem item) => OnOptionsItemSelected(item);
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public virtual void OnUserInteraction() { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults) { }
    }
}
