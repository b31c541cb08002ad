using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Mobile;
using Xunit;

namespace cymeTia.Tests
{
    // The parts that no screen uses (015, 019/020, 021/022, 023), each run by the host on input it makes.
    public class ExamplesTests
    {
        [Fact]
        public void ChartComputesItsAxisAndPointsFromTheSeries()
        {
            var output = HostRun.Run("example chart\nquit\n");

            Assert.Contains("value axis: 0 to 50 step 10", output);
            Assert.Contains("points: (90,162)  (150,90)  (210,138)  (270,30)  (330,102)", output);
        }

        // A legend moved to the right tells those watching its Position (a binding, the chart's layout).
        [Fact]
        public void ALegendsNewPositionIsNotifiedAsPosition()
        {
            var legend = new Intersoft.Crosslight.UI.DataVisualization.Legend();
            string changed = null;
            legend.PropertyChanged += (sender, e) => changed = e.PropertyName;

            legend.Position = Intersoft.Crosslight.UI.DataVisualization.Positions.Right;

            Assert.Equal("Position", changed);
        }

        [Fact]
        public void CalendarShowsOnlyTheEventsOfItsMonth()
        {
            var output = HostRun.Run("example calendar\nquit\n");

            Assert.Contains("3 of 5 events in the month shown", output);
            Assert.DoesNotContain("day with event: 2026-04-28", output);
        }

        [Fact]
        public void ImageIsCachedFromALocalFileAndReadBackFromDisk()
        {
            var output = HostRun.Run("example image\nquit\n");

            Assert.Contains("cache item: local:Data//example.png, 29 bytes read back, same as written", output);
            Assert.Contains("29 bytes read back from the file, same as written", output);
        }

        sealed class OneMegabyteOnDisk : IResourceCacheSettings
        {
            public int MaxDiskCacheSize => 1;
            public int MaxMemoryCacheSize => 40;
        }

        // An image cached on disk only is cached again (loaded anew) while the disk is nearly full: the entry stays.
        [Fact]
        public async Task AnImageCachedAgainOnANearlyFullDiskStaysInTheCache()
        {
            Device.EnsureStarted();
            var cache = ServiceProvider.GetService<IResourceCacheService>();
            var session = await cache.OpenCacheSession("AgainOnDisk", new OneMegabyteOnDisk());
            var image = new byte[600000];

            await cache.AddToCache(session, "local:Data//again.png", image, ResourceCacheMode.Disk);
            await cache.AddToCache(session, "local:Data//again.png", image, ResourceCacheMode.Disk);

            Assert.NotNull(cache.GetCachedItem(session, "local:Data//again.png"));
            Assert.Equal(image.Length, (await cache.GetCachedResource(session, "local:Data//again.png")).Length);
        }

        // An image asked for with a modified date newer than the cached one's is a miss, so it is loaded anew.
        [Fact]
        public async Task AnImageModifiedSinceItWasCachedIsNotReturnedFromTheCache()
        {
            Device.EnsureStarted();
            var cache = ServiceProvider.GetService<IResourceCacheService>();
            var session = await cache.OpenCacheSession("ModifiedSince");
            var cachedOn = new System.DateTime(2026, 1, 1);

            await cache.AddToCache(session, "local:Data//modified.png", new byte[] { 1, 2, 3 }, ResourceCacheMode.MemoryAndDisk, cachedOn);

            Assert.Null(await cache.GetCachedResource(session, "local:Data//modified.png", cachedOn.AddDays(1)));
        }

        // A cleared image cache stays empty when it is opened again (the next start of the app).
        [Fact]
        public async Task AClearedImageCacheIsEmptyWhenOpenedAgain()
        {
            Device.EnsureStarted();
            var cache = ServiceProvider.GetService<IResourceCacheService>();
            var session = await cache.OpenCacheSession("Cleared");
            await cache.AddToCache(session, "local:Data//cleared.png", new byte[] { 1, 2, 3 }, ResourceCacheMode.Disk);
            await cache.SaveCacheSession(session);

            await cache.ClearCache(session);

            Assert.Empty(cache.GetCachedItems(await cache.OpenCacheSession("Cleared")));
        }

        // An image shown a second time is drawn from the cache, which then keeps the drawn image; the cache is saved
        // when the app goes to the background.
        [Fact]
        public async Task TheImageCacheIsSavedAfterAnImageIsShownFromIt()
        {
            Device.EnsureStarted();
            var png = new MemoryStream();
            Bitmap.CreateBitmap(2, 2, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Png, 100, png);
            await ServiceProvider.GetService<ILocalStorageService>().WriteFileAsync(png.ToArray(), "shown.png", LocalFolderKind.Data);
            var loader = ServiceProvider.GetService<IImageLoaderService>();
            ImageView view = null;
            Device.Run(() => view = new ImageView(Application.Context));

            await loader.LoadImageAsync("local:Data//shown.png", null, view, new BitmapLoaderDelegate());
            await loader.LoadImageAsync("local:Data//shown.png", null, view, new BitmapLoaderDelegate());
            var session = loader.GetImageLoaderCacheSession();
            Assert.NotNull(ServiceProvider.GetService<IResourceCacheService>().GetCachedItem(session, "local:Data//shown.png").NativeObject);
            await ServiceProvider.GetService<IResourceCacheService>().SaveCacheSession(session);

            Assert.Contains("local:Data//shown.png", await ServiceProvider.GetService<ILocalStorageService>().ReadTextFileAsync("ImageLoaderService.cache", LocalFolderKind.Cache));
        }

        [Fact]
        public void WidgetsDrawAReadableBarcodeAndKeyAnAmount()
        {
            var output = HostRun.Run("example widgets\nquit\n");

            Assert.Contains("300x300 px, 22600 dark; read back: \"ORDER 0042 TOTAL 99000\"", output);
            Assert.Contains("shows \"1,250.75\", value 1250.75", output);
            // a second decimal key keeps the first decimal point
            Assert.Contains("keys Num1 Num2 Period Num5 Period Num7: shows \"12.57\", value 12.57", output);
        }

        // 020's native authenticator asked without options (as a request of a signed-in account asks it) takes the
        // device account of its type and its token.
        [Fact]
        public void TheNativeAuthenticatorAuthenticatesTheDeviceAccountWithItsToken()
        {
            Device.EnsureStarted();
            var manager = Android.Accounts.AccountManager.Get(Application.Context);
            var account = new Android.Accounts.Account("rina@example.com", "com.facebook.auth.login");
            manager.AddAccountExplicitly(account, null, null);
            manager.SetAuthToken(account, "com.facebook.auth.login", "token-1");
            try
            {
                Task<IAuthenticationResult> authentication = null;
                Device.Run(() => authentication = new Intersoft.Crosslight.Services.Social.Android.FacebookNativeAuthenticator()
                    .AuthenticateAsync(new Intersoft.Crosslight.RestClient.Auth.WebAuthenticationContext(null, null, null)));

                Assert.True(authentication.Wait(System.TimeSpan.FromSeconds(10)));
                Assert.True(authentication.Result.IsAuthenticated);
                Assert.Equal("rina@example.com", authentication.Result.Account.Username);
            }
            finally
            {
                manager.RemoveAccountExplicitly(account);
            }
        }

        [Fact]
        public void SocialSignsInWithTheDeviceAccountReadsItsProfileAndRefusesAnAccountNotThere()
        {
            using (var service = new RemoteService())
            {
                var output = HostRun.Run("example social\nquit\n", service.Url);

                Assert.Contains("session LoggedIn, user ani.wijaya@example.com of Facebook", output);
                Assert.Contains("profile: id 100001, Ani Wijaya (Ani / Wijaya), ani.wijaya@example.com, Female, born 1994-05-14, Bandung, Indonesia", output);
                Assert.Contains("sign-in of nobody@example.com refused by the service", output);
                Assert.Contains("sign-in refused: AuthenticationException: Unable to find a valid account", output);
            }
        }
    }
}
