/*
 * Shows a connection diagnostic screen bound through ConnectionDiagnosticBindingProvider and keeps
 * its output scrolled to the end. Initialize adds four bar items. OnViewCreated finds the
 * ScrollView in the inflated layout. From then on, every change the view model raises for Result
 * scrolls that view to the bottom so the newest output stays visible. A Result change that arrives
 * before OnViewCreated is ignored, because ScrollView is still null.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(ConnectionDiagnosticBindingProvider))]
    public class ConnectionDiagnosticFragment : Intersoft.Crosslight.Android.v7.Fragment<ConnectionDiagnosticViewModel>
    {
        #region Constructors

        public ConnectionDiagnosticFragment()
        {
        }

        public ConnectionDiagnosticFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Shows the up button so the user can leave the diagnostic screen from the action bar.
        /// </summary>
        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_connection_diagnostic;
            }
        }

        private ScrollView ScrollView { get; set; }

        #endregion

        #region Override Methods

        protected override void Initialize()
        {
            base.Initialize();
            // Each item always sits on the bar rather than in the overflow menu, and its title is
            // fixed text rather than a localized string.
            this.AddBarItem(new BarItem("FilterButton", "Filter") { ShowAsAction = ShowAsAction.Always });
            this.AddBarItem(new BarItem("StartButton", "Start") { ShowAsAction = ShowAsAction.Always });
            this.AddBarItem(new BarItem("PauseButton", "Pause") { ShowAsAction = ShowAsAction.Always });
            this.AddBarItem(new BarItem("ClearButton", "Clear") { ShowAsAction = ShowAsAction.Always });
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Stays null until the view exists, which is why the handler below checks it before
            // scrolling.
            ScrollView = this.View.FindViewById<ScrollView>(Resource.Id.ScrollView);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Post queues the scroll behind the current UI work, so the new text is laid out
            // before FullScroll measures how far down to go.
            if (e.PropertyName == "Result" && ScrollView != null)
                ScrollView.Post(() => ScrollView.FullScroll(FocusSearchDirection.Down));
        }

        #endregion
    }
}
