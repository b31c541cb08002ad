namespace Intersoft.Crosslight.Android
{
    using System.Collections.Generic;
    using Java.Lang;
    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Graphics.Drawables;
    using global::Android.Util;
    using global::Android.Runtime;

    /// <summary>
    /// Represents a saved state of a <see cref="Fragment"/>.
    /// </summary>
    internal class FragmentViewState : ViewState
    {
        /// <summary>
        /// Saved states of the fragment's child views, restored together with the fragment.
        /// </summary>
        private List<ViewState> childViewStates;
        /// <summary>
        /// Ids of the containers the fragment was added to, so it can be re-registered with them on
        /// restore.
        /// </summary>
        private List<int> fragmentContainers;

        /// <summary>
        /// Gets or sets a <see cref="ViewState"/> list that represents all
        /// the children that belong to the fragment.
        /// </summary>
        internal List<ViewState> ChildViewStates
        {
            get { return this.childViewStates; }
            set { this.childViewStates = value; }
        }

        /// <summary>
        /// Gets or sets an array of identifiers representing all the
        /// containers that this fragment is registered with.
        /// </summary>
        internal List<int> FragmentContainers
        {
            get { return this.fragmentContainers; }
            set { this.fragmentContainers = value; }
        }
    }
}
