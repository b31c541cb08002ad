/*
 * Receives a header view's state changes, given as an int.
 */
using Android.Views;
using Intersoft.Crosslight.Android.Controls;

namespace Intersoft.Crosslight.Android
{
    internal interface IHeaderViewListener
    {
        void OnStateChanged (View headerView, int state);
    }
}
