/*
 * Routes Android location-listener events to one caller-supplied delegate. RequestLocationUpdates
 * stores the delegate and registers this fragment with the system location manager, which is
 * fetched once and cached. Each listener method then passes its arguments to that delegate, tagged
 * with the kind of event. A non-null fix also unregisters the fragment, so each request delivers
 * at most one fix; a null fix shows a toast instead. The cached manager field is shared with the
 * main fragment code, whose OnDestroy also removes updates.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Transitions;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;

using Fragment = Android.Support.V4.App.Fragment;

using AndroidLocationManager = Android.Locations.LocationManager;

using System.Linq;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Intersoft.Crosslight.Android.v7.Controls;

using Intersoft.Crosslight.ViewModels;

using Color = Android.Graphics.Color;
using Constants = Intersoft.Crosslight.Android.Constants;
using Drawable = Android.Graphics.Drawables.Drawable;
using IInterpolator = Android.Views.Animations.IInterpolator;

using AndroidLocation = Android.Locations.Location;

namespace Intersoft.Crosslight.Android.v7 {
    partial class FragmentBase : ISupportLocationResult {
        #region Private Field(s)

        /// <summary>
        /// Holds only the delegate from the latest RequestLocationUpdates call; a later call
        /// replaces it, and listener events that arrive while it is null are dropped.
        /// </summary>
        private Action<LocationRequest, List<object>> locationCallback;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the location manager of the application.
        /// </summary>
        public AndroidLocationManager LocationManager {
            // Resolved from the application context of the attached Activity on first read and
            // cached in the shared locationManager field; later reads reuse it without touching
            // Activity.
            get {
                if (locationManager == null)
                    locationManager = ((Context)Activity).ApplicationContext.GetSystemService(Context.LocationService) as AndroidLocationManager;

                return locationManager;
            }
        }

        #endregion

        #region Public Method(s)

        /// <summary>
        /// Called when the location has changed.
        /// </summary>
        public void OnLocationChanged(AndroidLocation location) {
            // A real fix reaches the callback as a one-element list and then stops further
            // updates, so the callback sees one LocationChanged per registration.
            if (location != null) {
                if (locationCallback != null) {
                    locationCallback(Crosslight.Android.LocationRequest.LocationChanged, new List<object> { location });
                }

                if (LocationManager != null)
                    LocationManager.RemoveUpdates(this);
            } else {
                // A null fix never reaches the callback; the user is told through the toast
                // presenter, owned by this fragment, when one is registered.
                var service = ServiceProvider.GetService<IPresenterService>();
                if (service != null) {
                    var presenter = service.GetPresenter<IToastPresenter>();
                    if (presenter != null) {
                        presenter.SetOwner(this);
                        presenter.Show("Unabled to retrieve location.");
                    }
                }
            }
        }

        /// <summary>
        /// Called when the provider is disabled by the user.
        /// </summary>
        public void OnProviderDisabled(string provider) {
            if (locationCallback != null)
                locationCallback(Crosslight.Android.LocationRequest.ProviderDisabled, new List<object> { provider });
        }

        /// <summary>
        /// Called when the provider is enabled by the user.
        /// </summary>
        public void OnProviderEnabled(string provider) {
            if (locationCallback != null)
                locationCallback(Crosslight.Android.LocationRequest.ProviderEnabled, new List<object> { provider });
        }

        /// <summary>
        /// Called when the provider status changes.
        /// </summary>
        public void OnStatusChanged(string provider, global::Android.Locations.Availability status, Bundle extras) {
            // The list holds provider, status and extras in that order, so the callback reads them
            // at index 0, 1 and 2.
            if (locationCallback != null)
                locationCallback(Crosslight.Android.LocationRequest.StatusChanged, new List<object> { provider, status, extras });
        }

        /// <summary>
        /// Registers the form for location updates from the specified provider.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, 
            Action<Crosslight.Android.LocationRequest, List<object>> locationCallback) {
            // The delegate is stored before registering so events sent right after registration
            // already find it; with no location manager it is kept but nothing is registered.
            this.locationCallback = locationCallback;
            if (this.LocationManager != null)
                this.LocationManager.RequestLocationUpdates(provider, minTime, minDistance, this);
        }        

        #endregion
    }
}
