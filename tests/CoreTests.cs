using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using cyleTec;
using cyleTec.DomainModels;
using cyleTec.Models;
using cyleTec.Infrastructure;
using cyleTec.ViewModels;
using cymeTia.Phone.Android.Activities;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Xunit;

namespace cymeTia.Tests
{
    // The framework core's binding, commands, navigation, services, events and licence check, on the app
    // as its start leaves it (the sign-in screen, HomeActivity, bound to HomeViewModel by LoginBindingProvider).
    public class CoreTests
    {
        [Fact]
        public void SignInFieldReachesTheViewModelAndBack()
        {
            var screen = Device.SignInScreen();
            Device.Run(() =>
            {
                var vm = (HomeViewModel)screen.ViewModel;
                var field = screen.FindName<EditText>("UsernameTextField");

                vm.UserName = "alice";
                Assert.Equal("alice", field.Text);

                // as a user types: the sign-in fields write back on each change (the PropertyChanged trigger)
                field.RequestFocus();
                field.Text = "bob";
                Assert.Equal("bob", vm.UserName);
            });
        }

        [Fact]
        public void SignInCommandReportsCanExecuteAsTheFieldsFill()
        {
            Device.Run(() =>
            {
                var vm = new HomeViewModel();
                int changes = 0;
                vm.LoginCommand.CanExecuteChanged += (s, e) => changes++;

                vm.StoreId = "S1";
                vm.UserName = "   ";
                vm.Password = "secret";
                Assert.False(vm.LoginCommand.CanExecute(null));

                vm.UserName = "alice";
                Assert.True(vm.LoginCommand.CanExecute(null));
                Assert.True(changes >= 4);
            });
        }

        [Fact]
        public void BindingModeDecidesWhetherTheViewWritesBack()
        {
            Device.Run(() =>
            {
                var vm = new HomeViewModel { UserName = "alice", StoreId = "S1" };
                var byDefault = new EditText(Application.Context);
                var oneWay = new EditText(Application.Context);
                BindingManager.Register(null, new BindingContext(byDefault, BindableProperties.TextProperty, new BindingDescription("UserName", vm) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }));
                BindingManager.Register(null, new BindingContext(oneWay, BindableProperties.TextProperty, new BindingDescription("StoreId", vm, BindingMode.OneWay) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }));

                byDefault.Text = "carol";   // an EditText's adapter declares Text two-way
                oneWay.Text = "S2";
                Assert.Equal("carol", vm.UserName);
                Assert.Equal("S1", vm.StoreId);
            });
        }

        [Fact]
        public void BindingFollowsAReplacedObjectAlongItsPathAndANullOne()
        {
            Device.Run(() =>
            {
                var vm = new VoidViewModel();
                vm.Item.Reason = "damaged";
                var view = new TextView(Application.Context);
                BindingManager.Register(null, new BindingContext(view, BindableProperties.TextProperty, new BindingDescription("Item.Reason", vm)));
                Assert.Equal("damaged", view.Text);

                vm.Item = new VoidInput { Reason = "duplicate" };
                Assert.Equal("duplicate", view.Text);
                vm.Item = null;
                Assert.Equal("", view.Text);
            });
        }

        [Fact]
        public void BindingFormatsForTheViewAndParsesTheTypedTextBack()
        {
            Device.Run(() =>
            {
                var customer = new Customer { LoyaltyPoints = 1234.5m };
                var shown = new TextView(Application.Context);
                var typed = new EditText(Application.Context);
                BindingManager.Register(null, new BindingContext(shown, BindableProperties.TextProperty, new BindingDescription("LoyaltyPoints", customer) { StringFormat = "N2", ConverterCulture = CultureInfo.InvariantCulture }));
                BindingManager.Register(null, new BindingContext(typed, BindableProperties.TextProperty, new BindingDescription("LoyaltyPoints", customer) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }));
                Assert.Equal("1,234.50", shown.Text);

                typed.Text = "7.25";
                Assert.Equal(7.25m, customer.LoyaltyPoints);
                Assert.Equal("7.25", shown.Text);
            });
        }

        [Fact]
        public void AnUnregisteredBindingNoLongerCarriesChanges()
        {
            Device.Run(() =>
            {
                var vm = new HomeViewModel { UserName = "alice" };
                var field = new EditText(Application.Context);
                var binding = new BindingContext(field, BindableProperties.TextProperty, new BindingDescription("UserName", vm) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                BindingManager.Register(null, binding);
                BindingManager.Unregister(null, binding);

                vm.UserName = "bob";
                Assert.Equal("alice", field.Text);
                field.Text = "carol";
                Assert.Equal("bob", vm.UserName);
            });
        }

        [Fact]
        public void NavigationFindsTheViewRegisteredForAViewModel()
        {
            Device.Run(() =>
            {
                Assert.Equal(typeof(HomeActivity), ApplicationManager.FindViewContextType(new NavigationTarget(typeof(HomeViewModel))));
                Assert.Null(ApplicationManager.FindViewContextType(new NavigationTarget(typeof(string))));
            });
        }

        [Fact]
        public void ProviderAndContainerResolveTheAppServiceRegistrations()
        {
            Device.Run(() =>
            {
                // the app's service registers its services as the app's initializer has it created
                new ExpressAppService(ServiceProvider.GetService<IApplicationService>().GetContext());

                var settings = ServiceProvider.GetService<IUserSettingsService>();
                Assert.IsType<UserSettingsService>(settings);
                Assert.Same(settings, ServiceProvider.GetService<IUserSettingsService>());
                Assert.NotSame(settings, ServiceProvider.GetService<IUserSettingsService>(true));
                Assert.Same(Container.Current.Resolve<AppViewModel>(), Container.Current.Resolve<AppViewModel>());
                Assert.IsAssignableFrom<UserRepository>(Container.Current.Resolve<IUserRepository>());
            });
        }

        sealed class Slide { public string Title { get; set; } }

        sealed class Slides<T> : ListViewModelBase<T> where T : class { public void Changed(T item) => RaiseDataChanged(item); }

        [Fact]
        public void ASliderShowsTheItemsThatReplaceItsItems()
        {
            string shown = null;
            Device.Run(() =>
            {
                var vm = new Slides<Slide> { Items = new List<Slide> { new Slide { Title = "one" } } };
                var pager = new ViewPager(Application.Context);
                pager.Adapter = new ViewSliderAdapter(Application.Context, new AdapterOptions
                {
                    ItemLayoutId = Intersoft.Crosslight.Android.Resource.Layout.spinnerlayout,
                    ListViewModel = vm,
                    ItemBindingDescription = new ItemBindingDescription { ItemsMemberPath = "Items", DisplayMemberPath = "Title" }
                });

                vm.Items = new List<Slide> { new Slide { Title = "two" } };
                shown = ((TextView)pager.GetChildAt(0)).Text;
            });
            Assert.Equal("two", shown);
        }

        // A pager with a slider of VM's items, its items given to it too, without a binding description.
        static ViewPager SliderOf(Slides<string> vm)
        {
            var pager = new ViewPager(Application.Context);
            pager.Adapter = new ViewSliderAdapter(Application.Context, new AdapterOptions
            {
                ItemLayoutId = Intersoft.Crosslight.Android.Resource.Layout.spinnerlayout,
                ListViewModel = vm,
                DefaultItems = vm.Items
            });
            return pager;
        }

        [Fact]
        public void ASliderPageWhoseItemWasRemovedOutlivesAChange()
        {
            int pages = -1;
            Device.Run(() =>
            {
                var items = new List<string> { "one", "two" };
                var vm = new Slides<string> { Items = items };
                var pager = SliderOf(vm);
                pager.CurrentItem = 1;

                items.RemoveAt(1);
                vm.Changed("one");
                pages = pager.ChildCount;
            });
            Assert.Equal(1, pages);
        }

        [Fact]
        public void ASliderWithItsItemsGivenOutlivesAChangeOfItsViewModel()
        {
            int pages = -1;
            Device.Run(() =>
            {
                var items = new List<string> { "one" };
                var vm = new Slides<string> { Items = items };
                var pager = SliderOf(vm);

                vm.Items = new List<string> { "two" };
                pages = pager.ChildCount;
            });
            Assert.Equal(1, pages);
        }

        sealed class VoidPage : Intersoft.Crosslight.Android.Fragment<VoidViewModel>
        {
            public VoidPage(VoidViewModel viewModel) : base(viewModel) { }
            protected override int ContentLayoutId => Intersoft.Crosslight.Android.Resource.Layout.spinnerlayout;
        }

        [Fact]
        public void AFragmentGivenAViewModelShowsThatViewModel()
        {
            var screen = (Android.Support.V4.App.FragmentActivity)Device.SignInScreen();
            var given = Device.Run(() => new VoidViewModel());
            var shown = Device.Run(() =>
            {
                var page = new VoidPage(given);
                screen.SupportFragmentManager.BeginTransaction().Add(page, "void").CommitNow();
                var viewModel = page.ViewModel;
                screen.SupportFragmentManager.BeginTransaction().Remove(page).CommitNow();
                return viewModel;
            });
            Assert.Same(given, shown);
        }

        sealed class Pick { public int Index { get; set; } }

        [Fact]
        public void AGridChecksTheRowOfItsBoundSelectedIndex()
        {
            int checkedRow = -1;
            Device.Run(() =>
            {
                var grid = new GridView(Application.Context) { ChoiceMode = ChoiceMode.Single };
                grid.Adapter = new ArrayAdapter<string>(Application.Context, Intersoft.Crosslight.Android.Resource.Layout.spinnerlayout, new[] { "one", "two" });
                BindingManager.Register(null, new BindingContext(grid, BindableProperties.SelectedIndexProperty, new BindingDescription("Index", new Pick { Index = 0 })));
                checkedRow = grid.CheckedItemPosition;
            });
            Assert.Equal(0, checkedRow);
        }

        [Fact]
        public void EventAggregatorDeliversToSubscribersUntilTheyLeave()
        {
            var aggregator = new EventAggregator();
            var received = new List<Exception>();
            Action<Exception> handler = received.Add;
            aggregator.Subscribe<FatalEvent, Exception>(handler);

            var first = new InvalidOperationException("first");
            aggregator.Publish<FatalEvent, Exception>(first);
            aggregator.Unsubscribe<FatalEvent, Exception>(handler);
            aggregator.Publish<FatalEvent, Exception>(new InvalidOperationException("second"));

            Assert.Equal(new[] { first }, received);
        }

        // A toast with an overlay, shown over one screen and then, its owner set anew, over another:
        // the overlay covers the second screen too.
        [Fact]
        public void AToastsOverlayCoversEachScreenItsOwnerBecomes()
        {
            var first = (Activity)Device.SignInScreen();
            Device.Run(() => Application.Context.StartActivity(new Intent(Application.Context, typeof(HomeActivity)).AddFlags(ActivityFlags.NewTask)));
            var second = Device.Run(() => ActivityThread.TopActivity);
            var presenter = new Intersoft.Crosslight.Android.ToastPresenter();
            try
            {
                presenter.SetOwner(first);
                Device.Run(() => presenter.Show("Saved", null, null, new ToastSettings { OverlayEnabled = true }));
                var shown = Device.Run(() => ((ViewGroup)second.Window.DecorView).ChildCount);
                presenter.SetOwner(second);
                Device.Run(() => presenter.Show("Saved", null, null, new ToastSettings { OverlayEnabled = true }));

                Assert.Equal(shown + 1, Device.Run(() => ((ViewGroup)second.Window.DecorView).ChildCount));
            }
            finally
            {
                Device.Run(() => second.Finish());
            }
        }
    }
}
