using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The main shell after the PIN sign-in: the menu in the left drawer and the product list in
    /// the centre (the product list opens the cart).
    /// </summary>
    public class DrawerViewModel : ViewModelBase, IDrawerViewModel
    {
        private bool _isOpen;
        private DrawerSide _openedDrawer;

        public DrawerViewModel()
        {
            this.LeftViewModel = new NavigationViewModel { Drawer = this };
            this.CenterViewModel = new ProductListViewModel();
            // The phone has no cart drawer: the product list opens the cart as a dialog, which closes
            // itself on the order's ClosePhoneCart (a cart in this activity's drawer would finish it).
            this.RightViewModel = null;
        }

        public IViewModel LeftViewModel { get; private set; }

        public IViewModel CenterViewModel { get; private set; }

        public IViewModel RightViewModel { get; private set; }

        public bool IsOpen
        {
            get { return _isOpen; }
            private set
            {
                if (_isOpen != value)
                {
                    _isOpen = value;
                    OnPropertyChanged("IsOpen");
                }
            }
        }

        public DrawerSide OpenedDrawer
        {
            get { return _openedDrawer; }
            private set
            {
                if (_openedDrawer != value)
                {
                    _openedDrawer = value;
                    OnPropertyChanged("OpenedDrawer");
                }
            }
        }

        public void Open(DrawerSide side)
        {
            this.OpenedDrawer = side;
            this.IsOpen = true;
        }

        public void Close()
        {
            this.IsOpen = false;
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                this.LeftViewModel.Dispose();
                this.CenterViewModel.Dispose();
                if (this.RightViewModel != null)
                    this.RightViewModel.Dispose();
            }

            base.Dispose(isDisposing);
        }
    }
}
