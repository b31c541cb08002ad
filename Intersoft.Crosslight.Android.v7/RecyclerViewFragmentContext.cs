/*
 * Extends the fragment context so selector visibility survives a configuration change.
 * CreateViewState packs IsSelectorVisible with the fragment containers into the nested ViewState,
 * and OnRestoreNonConfigurationInstance reads it back after the base restore.
 */
using Android.Support.V7.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    internal class RecyclerViewFragmentContext : Infrastructure.FragmentContext
    {
        internal bool IsSelectorVisible { get; set; }

        internal override Intersoft.Crosslight.Android.ViewState CreateViewState()
        {
            return new ViewState
                {
                    IsSelectorVisible = this.IsSelectorVisible,
                    FragmentContainers = FragmentContainers
                };
        }

        internal override void OnRestoreNonConfigurationInstance(Intersoft.Crosslight.Android.ViewState viewState)
        {
            base.OnRestoreNonConfigurationInstance(viewState);

            var state = viewState as ViewState;
            // A view state of any other type leaves IsSelectorVisible unchanged.
            if (state == null)
                return;

            IsSelectorVisible = state.IsSelectorVisible;
        }

        internal class ViewState : FragmentViewState
        {
            /// <summary>
            /// CreateViewState never sets Adapter.
            /// </summary>
            internal RecyclerView.Adapter Adapter { get; set; }
            internal bool IsSelectorVisible { get; set; }
        }
    }
}
