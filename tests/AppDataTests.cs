using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using cyleTec.Data;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Services.PushNotification.Android;
using Xunit;

namespace cymeTia.Tests
{
    // The app's settings through 004's UserSettingsService, and a push message through 018's receiver.
    public class AppDataTests
    {
        [Fact]
        public void UserSettingIsReadBackByANewServiceFromTheDeviceFolder()
        {
            Device.EnsureStarted();
            var user = "user-" + Guid.NewGuid().ToString("N");
            new UserSettingsService().Save(new StoreSession { StoreId = "S-7", UserName = user }).Wait();

            // a new instance, as after a restart: the setting comes from the file in the device's data folder
            Assert.NotEmpty(Directory.GetFiles(Device.DataDirectory, "StoreSession.settings", SearchOption.AllDirectories));
            var read = new UserSettingsService().Load<StoreSession>().Result;
            Assert.Equal("S-7", read.StoreId);
            Assert.Equal(user, read.UserName);

            Assert.True(new UserSettingsService().Delete<StoreSession>().Result);
            Assert.Null(new UserSettingsService().Load<StoreSession>().Result.UserName);
            Assert.False(new UserSettingsService().Delete<StoreSession>().Result);
        }

        [Fact]
        public void PushIntentReachesTheMessageHandlerThroughTheAppsReceiver()
        {
            var title = "title-" + Guid.NewGuid().ToString("N");
            Device.Run(() =>
            {
                // the app is in the background (the home button), so the push shows as a system notification
                ActivityThread.TopActivity.MoveTaskToBack(true);
                var push = new Intent("com.google.android.c2dm.intent.RECEIVE");
                push.PutExtra(GoogleCloudMessagingIntentService.Title, title);
                push.PutExtra(GoogleCloudMessagingIntentService.Message, "Order 17 is ready");
                Application.Context.SendBroadcast(push);
            });

            // the handler runs on the intent service's worker thread and posts the notification
            Notification shown = null;
            for (int i = 0; i < 100 && shown == null; i++)
            {
                shown = NotificationManager.Posted.Values.FirstOrDefault(n => n.Extras.GetString("android.title") == title);
                if (shown == null) Thread.Sleep(50);
            }
            Assert.NotNull(shown);
            Assert.Equal("Order 17 is ready", shown.Extras.GetString("android.text"));
        }
    }
}
