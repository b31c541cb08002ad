/*
 * Internal contract for typed access to an object's core context and view context; each generic
 * method is constrained to CoreContext or ViewContext types, so callers choose the concrete type.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Intersoft.Crosslight.Android.Infrastructure;
using Java.IO;
using Java.Net;
using Uri = Android.Net.Uri;

namespace Intersoft.Crosslight.Android
{
    internal interface IContext
    {
        CContext GetCoreContext<CContext>()
            where CContext : CoreContext;

        VContext GetViewContext<VContext>()
            where VContext : ViewContext;
    }
}
