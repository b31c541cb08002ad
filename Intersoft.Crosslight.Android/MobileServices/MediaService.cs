/*
 * Launches media apps and plays bundled sounds from an owning Android context. The music, video
 * and YouTube intents are built once in OnInitialize and reused. IsSupported calls Initialize when
 * any of them is still null, so the public methods check it first. OpenVideoApp builds its own
 * query of installed video handlers, turns each package's launch intent into a title, and lets an
 * action presenter choose which one to start. PlaySound looks up a raw resource by file name and
 * plays it on a MediaPlayer that releases itself when playback ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Media;
using Android.Content.PM;

namespace Intersoft.Crosslight.Android.MobileServices
{
	public class MediaService : AndroidMobileComponentServiceBase, Mobile.IMediaService
	{
		/// <summary>
		/// Releases the native player when playback finishes, because PlaySound keeps no reference
		/// to it after calling Start.
		/// </summary>
		private class CompletionListener : Java.Lang.Object, MediaPlayer.IOnCompletionListener
		{
			public void OnCompletion(MediaPlayer mediaPlayer)
			{
				mediaPlayer.Release();
			}
		}

		private Intent _musicIntent;

		private Intent _videoIntent;
        
        private Intent _youtubeIntent;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (_musicIntent != null)
					_musicIntent.Dispose();

                if (_videoIntent != null)
					_videoIntent.Dispose(); 
                
                if (_youtubeIntent != null)
					_youtubeIntent.Dispose();
			}
		}

		protected override void OnInitialize()
		{
			_musicIntent = new Intent(Intent.ActionMain);
			_musicIntent.AddCategory("android.intent.category.APP_MUSIC");
            _videoIntent = new Intent().SetType("video/*");
			_youtubeIntent = new Intent(Intent.ActionView);
		}

		/// <summary>
		/// Starts the intent only when an owner is set and DispatchContext yields a context;
		/// otherwise the call does nothing.
		/// </summary>
		private void OpenApp(Intent intent)
		{

            if (Owner != null)
			{
				Context owner = DispatchContext(Owner);

				if (owner != null)
                        owner.StartActivity(intent);
			}
		}

		/// <summary>
		/// Returns true whenever an owner is set, without checking that any installed app handles
		/// these intents.
		/// </summary>
		public override bool IsSupported()
		{
			if (Owner != null)
			{
				if (_musicIntent == null || _videoIntent == null || _youtubeIntent == null)
					Initialize();

				return true;
			}

			return false;
		}

		public void OpenMusicApp()
		{
			if(IsSupported())
                this.OpenApp(_musicIntent);
		}

		public void OpenYouTube(String videoId)
		{
            if (IsSupported())
            {
                // The shared intent is changed in place, so its data keeps the last requested
                // video id, which is appended to the watch query string.
                _youtubeIntent.SetData(global::Android.Net.Uri.Parse("http://www.youtube.com/watch?v=" + videoId));
                OpenApp(_youtubeIntent);
            }
		}

		public void OpenVideoApp()
		{
			if (IsSupported() && Owner != null)
			{
				Context owner = DispatchContext(Owner);
				Intent newVideoIntent = new Intent(Intent.ActionView);
				newVideoIntent.SetType("video/*");
                IList<ResolveInfo> packagesList = owner.PackageManager.QueryIntentActivities(newVideoIntent, 0);

				// Sized to the query result so that index i matches packagesList. A package with
				// no launch intent leaves a null slot, and its title stays null below.
				IParcelable[] launchables = new IParcelable[packagesList.Count];

                for (int i = 0; i < packagesList.Count; ++i)
                {
                    ResolveInfo info = packagesList[i];

                    Intent intent = owner.PackageManager.GetLaunchIntentForPackage(info.ActivityInfo.PackageName);
					if( intent != null )
					{
						intent.PutExtra( Intent.ExtraText, "http://www.blogspot.com" );
                        launchables[i] = intent;
                    }
                }

				IPresenterService service = ServiceProvider.GetService<IPresenterService>();
				
				if (service != null)
				{
					IActionPresenter presenter = service.GetPresenter<IActionPresenter>();

					if (presenter != null)
					{
                        presenter.SetOwner(owner);

						// Each entry of launchables gets the title at the same index.
						String[] titles = new String[launchables.Length];

						for (int i = 0; i < launchables.Length; i++)
						{
							Intent pIntent = launchables[i] as Intent;

							if (pIntent != null)
							{
								ResolveInfo info = owner.PackageManager.ResolveActivity(pIntent, PackageInfoFlags.MatchDefaultOnly);

								String label = info.LoadLabel(owner.PackageManager);

								// Uses the package name as the title when the resolved activity
								// has no label.
								if (String.IsNullOrEmpty(label))
									titles[i] = info.ResolvePackageName;
								else
									titles[i] = label;
							}
						}

						presenter.Show("Open Video App", titles, i =>
                        {
                            // The presenter index maps directly from titles to launchables.
                            Intent pIntent = launchables[i] as Intent;

							if (pIntent != null)
								owner.StartActivity(pIntent);
						});
					}
				}
			}
		}

		public void PlaySound(String soundFileName)
		{
			if (Owner != null)
			{
				Context owner = DispatchContext(Owner);

				if (owner != null)
				{
					// Only the bare file name is used, so "sounds/beep.mp3" looks up the raw
					// resource "beep". A result of zero means no resource was found, and nothing
					// plays.
					int resourceId = AndroidUtility.GetResourceIdFromResourceString(owner, Path.GetFileNameWithoutExtension(soundFileName), "raw");

					if (resourceId != 0)
					{
						MediaPlayer player = MediaPlayer.Create(owner, resourceId);

						player.SetOnCompletionListener(new CompletionListener());
						player.Start();
					}
				}
			}
		}
	}
}
