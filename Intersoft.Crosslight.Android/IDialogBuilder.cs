/*
 * Internal contract for building an alert Dialog from a Context and AlertDialogSettings.
 */
using System;
using Android.Content;
using Android.Support.V4.App;
using Android.App;
using Android.Widget;
using Android.Views;
using Intersoft.Crosslight.Android.Controls;
using Object = Java.Lang.Object;

namespace Intersoft.Crosslight.Android
{
	internal interface IDialogBuilder
	{
		Dialog CreateAlertDialog(Context context, AlertDialogSettings settings);
	}
}
