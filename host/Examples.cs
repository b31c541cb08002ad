// Host examples of the parts that no screen of the app uses: `example chart | calendar | image | social | widgets`.
// Each creates the part's real classes on the platform stand-in, runs them on input it makes and prints what came
// back. The part's types are looked up by name, so the host builds while a part is still out of the build.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;

static class Examples
{
    public static Action Get(string name)
    {
        switch (name)
        {
            case "chart": return () => Run(name, Chart);
            case "calendar": return () => Run(name, Calendar);
            case "image": return () => Run(name, Image);
            case "social": return () => Run(name, Social);
            case "widgets": return () => Run(name, Widgets);
            default: return null;
        }
    }

    static void Run(string name, Action body)
    {
        try { body(); }
        catch (Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Console.WriteLine("(example " + name + ": " + (e is MissingPartException ? e.Message : e.ToString()) + ")");
        }
    }

    // 023: a column series of five categories on a numeric axis 200 px high; the engine picks the axis
    // interval and places the points.
    static void Chart()
    {
        const string ns = "Intersoft.Crosslight.UI.DataVisualization.";
        var categories = new[] { "Mon", "Tue", "Wed", "Thu", "Fri" };
        var values = new[] { 12.0, 30.0, 18.0, 45.0, 27.0 };
        Console.WriteLine("series: " + string.Join(", ", categories.Select((c, i) => c + "=" + values[i])));

        var engine = New(ns + "ChartEngine");
        var valueAxis = New(ns + "NumericAxis");
        Set(valueAxis, "Minimum", Math.Min(0, values.Min()));
        Set(valueAxis, "Maximum", values.Max());
        Set(valueAxis, "Orientation", Enum.Parse(T(ns + "Orientations"), "Y"));
        Set(valueAxis, "LineWidth", 200);
        Set(valueAxis, "Area", New(ns + "Rectangle", 40f, 10f, 60f, 210f));
        var categoryAxis = New(ns + "CategoryAxis");
        Set(categoryAxis, "Categories", categories.Select((c, i) => (i, c)).ToDictionary(p => p.i, p => p.c));
        Set(categoryAxis, "Orientation", Enum.Parse(T(ns + "Orientations"), "X"));
        Set(categoryAxis, "LineWidth", 300);
        Set(categoryAxis, "SpaceBetweenTick", 300 / categories.Length);
        Set(categoryAxis, "Area", New(ns + "Rectangle", 60f, 210f, 360f, 230f));
        var area = New(ns + "ChartArea");
        Set(area, "IndependentAxis", valueAxis);
        Set(area, "DependentAxis", categoryAxis);
        Set(engine, "ChartArea", area);
        Set(engine, "ChartView", ChartViewProxy.Create(T(ns + "IChartView"), ns));

        double interval = (double)Call(engine, "CalculateActualInterval", 200, (double)Get(valueAxis, "Maximum") - (double)Get(valueAxis, "Minimum"));
        double min = (double)Get(valueAxis, "Minimum"), max = Math.Ceiling((double)Get(valueAxis, "Maximum") / interval) * interval;
        Set(valueAxis, "Maximum", max);
        Set(valueAxis, "Interval", interval);
        Console.WriteLine("value axis: " + min + " to " + max + " step " + interval + "; category axis: " + string.Join(" ", categories));

        var points = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(T(ns + "IDataPoint")));
        for (int i = 0; i < values.Length; i++) points.Add(New(ns + "DataPoint", categories[i], values[i]));
        var located = (Array)Call(engine, "GeneratePointsLocation", new double[values.Length], new double[values.Length], points, false, "Category", 1f);
        Console.WriteLine("points: " + string.Join("  ", located.Cast<object>().Select(p => "(" + Get(p, "X") + "," + Get(p, "Y") + ")")));
    }

    // 021: a calendar showing May 2026, given events of three months; it keeps the ones of the month it shows.
    static void Calendar()
    {
        const string ns = "Intersoft.Crosslight.UI.Android.";
        var events = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(T(ns + "CalendarEvent")));
        foreach (var (date, text) in new[] { (new DateTime(2026, 4, 28), "stock count"), (new DateTime(2026, 5, 4), "supplier"),
            (new DateTime(2026, 5, 15), "payday"), (new DateTime(2026, 5, 29), "closing"), (new DateTime(2026, 6, 2), "audit") })
        {
            var e = New(ns + "CalendarEvent");
            Set(e, "Date", date);
            Set(e, "Text", text);
            events.Add(e);
            Console.WriteLine("event given: " + date.ToString("yyyy-MM-dd") + " " + text);
        }
        var calendar = New(ns + "Calendar", (Android.Content.Context)ActivityThread.TopActivity ?? Application.Context);
        Set(calendar, "DisplayDate", new DateTime(2026, 5, 1));
        Set(calendar, "Events", events);
        var shown = Tree((Android.Views.View)calendar).Where(v => v.GetType().Name == "CalendarItem" && Get(v, "Event") != null).ToList();
        Console.WriteLine("month shown: " + (Tree((Android.Views.View)calendar).OfType<Android.Widget.TextView>().FirstOrDefault(v => v.Id == IdOf(ns + "Resource+Id", "MonthText"))?.Text ?? "?"));
        foreach (var item in shown) Console.WriteLine("day with event: " + ((DateTime)Get(item, "Date")).ToString("yyyy-MM-dd") + " " + Get(Get(item, "Event"), "Text"));
        Console.WriteLine(shown.Count + " of " + events.Count + " events in the month shown");
    }

    // 015: a small image written to the app's data folder, loaded through the resource loader into the resource
    // cache (in memory, then on disk), then read back from the cache.
    static void Image()
    {
        var storage = Service("Intersoft.Crosslight.Mobile.ILocalStorageService") ?? throw new MissingPartException("no local storage service is registered (it comes with the app's start)");
        var loader = Service("Intersoft.Crosslight.IResourceLoaderService") ?? throw new MissingPartException("no resource loader service is registered");
        var cache = Service("Intersoft.Crosslight.IResourceCacheService") ?? throw new MissingPartException("no resource cache service is registered");
        var folder = Enum.Parse(T("Intersoft.Crosslight.LocalFolderKind"), "Data");

        var image = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 2, 0, 0, 0, 2, 8, 2, 0, 0, 0 };
        Call(storage, "WriteFileAsync", image, "example.png", folder);
        Console.WriteLine("written: example.png, " + image.Length + " bytes (a PNG header of a 2x2 image)");

        var url = "local:Data//example.png";
        var loaded = (byte[])Call(loader, "LoadResourceAsync", url, null, null, null);
        Console.WriteLine("loaded from " + url + ": " + (loaded == null ? "nothing" : loaded.Length + " bytes"));
        var session = Call(cache, "OpenCacheSession", "ExampleImages", null);
        Call(cache, "AddToCache", session, url, loaded, Enum.Parse(T("Intersoft.Crosslight.ResourceCacheMode"), "Memory"), null, null);
        var item = Call(cache, "GetCachedItem", session, url);
        var back = (byte[])Call(cache, "GetCachedResource", session, url, null);
        Console.WriteLine("cache item: " + Get(item, "Url") + ", " + (back == null ? "nothing read back" :
            back.Length + " bytes read back, " + (back.SequenceEqual(image) ? "same as written" : "different from what was written")));

        // the same image into a session kept on disk only: the cache writes it to a file of the cache folder and
        // reads that file back
        var diskSession = Call(cache, "OpenCacheSession", "ExampleImagesOnDisk", null);
        Call(cache, "AddToCache", diskSession, url, loaded, Enum.Parse(T("Intersoft.Crosslight.ResourceCacheMode"), "Disk"), null, null);
        var diskItem = Call(cache, "GetCachedItem", diskSession, url);
        var inMemory = Get(diskItem, "RawData") != null;
        var fromDisk = (byte[])Call(cache, "GetCachedResource", diskSession, url, null);
        Console.WriteLine("disk cache item: file " + Get(diskItem, "CacheId") + ", size " + Get(diskItem, "Size") + " bytes, " + (inMemory ? "in memory" : "not in memory") + "; " +
            (fromDisk == null ? "nothing read back" : fromDisk.Length + " bytes read back from the file, " + (fromDisk.SequenceEqual(image) ? "same as written" : "different from what was written")));
    }

    // 019/020: the Facebook app of the device signs its user in at the social sign-in service (reached through the
    // device's HOST_REDIRECTS setting) and puts the account with its token in the platform's account manager; the app's
    // SocialNetworkService with a Facebook network signs in with that account (020's native authenticator) and reads
    // the user's profile from the service. Then the account is removed from the device and the Facebook app tries an
    // account the service does not have: sign-in is refused.
    static void Social()
    {
        const string ns = "Intersoft.Crosslight.Services.Social.";
        const string accountType = "com.facebook.auth.login";
        var manager = Android.Accounts.AccountManager.Get((Android.Content.Context)ActivityThread.TopActivity ?? Application.Context);
        var auth = Service("Intersoft.Crosslight.IAuthenticationService") ?? throw new MissingPartException("no authentication service is registered");
        auth.GetType().GetMethods().First(m => m.Name == "Register" && m.IsGenericMethod && m.GetParameters().Length == 0)
            .MakeGenericMethod(T(ns + "Android.FacebookNativeAuthenticator")).Invoke(auth, null);
        var service = New(ns + "SocialNetworkService");
        var facebook = New(ns + "Networks.FacebookSocialNetwork", "1047", "email,public_profile", null, null);
        var networkType = T(ns + "ISocialNetwork");
        Call(service, "Register", Expression.Lambda(typeof(Func<>).MakeGenericType(networkType), Expression.Constant(facebook, networkType)).Compile());

        var account = FacebookAppSignIn(manager, accountType, "ani.wijaya@example.com", "kopi-susu");
        var result = Call(service, "SignInAsync", "Facebook", Missing, Missing);
        var session = Get(Call(service, "GetSocialNetwork", "Facebook"), "Session");
        var user = Get(session, "Account");
        Console.WriteLine("signed in: " + Get(result, "IsAuthenticated") + "; session " + Get(session, "State") + ", user " + Get(user, "Username") + " of " + Get(user, "ServiceId") +
            " (device account " + Call(user, "GetProperty", "nativeaccount") + "), by " + Get(session, "Authenticator").GetType().Name);
        var profile = Call(service, "GetProfileAsync", "Facebook", Missing, Missing, Missing);
        Console.WriteLine("profile: id " + Get(profile, "Id") + ", " + Get(profile, "Name") + " (" + Get(profile, "FirstName") + " / " + Get(profile, "LastName") + "), " + Get(profile, "Email") +
            ", " + Get(profile, "Gender") + ", born " + ((DateTime?)Get(profile, "BirthDate"))?.ToString("yyyy-MM-dd") + ", " + Get(profile, "Location") + ", picture " + Get(profile, "ImageUrl"));

        Call(Call(service, "GetSocialNetwork", "Facebook"), "SignOutAsync", Missing);
        manager.RemoveAccountExplicitly(account);
        Console.WriteLine("device account removed; accounts of " + accountType + ": " + manager.GetAccountsByType(accountType).Length);
        FacebookAppSignIn(manager, accountType, "nobody@example.com", "kopi-susu");
        try
        {
            Call(service, "SignInAsync", "Facebook", Missing, Missing);
            Console.WriteLine("signed in again: " + Get(Get(Get(Call(service, "GetSocialNetwork", "Facebook"), "Session"), "Account"), "Username"));
        }
        catch (Exception e)
        {
            while ((e is TargetInvocationException || e is AggregateException) && e.InnerException != null) e = e.InnerException;
            Console.WriteLine("sign-in refused: " + e.GetType().Name + ": " + e.Message);
        }
    }

    // The Facebook app's part: it signs the user in at the service and, when the service lets it, adds the device
    // account with the token the service gave.
    static Android.Accounts.Account FacebookAppSignIn(Android.Accounts.AccountManager manager, string accountType, string email, string password)
    {
        var connection = new Java.Net.URL("https://graph.facebook.com/auth/login?email=" + Java.Net.URLEncoder.Encode(email, "UTF-8") +
            "&password=" + Java.Net.URLEncoder.Encode(password, "UTF-8")).OpenConnection();
        try
        {
            var answer = System.Text.Json.Nodes.JsonNode.Parse(new StreamReader(connection.InputStream).ReadToEnd());
            var account = new Android.Accounts.Account(email, accountType);
            manager.AddAccountExplicitly(account, null, null);
            manager.SetAuthToken(account, accountType, (string)answer["access_token"]);
            Console.WriteLine("Facebook app signed in " + email + ": device account added with its token");
            return account;
        }
        catch (Java.IO.IOException)
        {
            var error = connection.ErrorStream == null ? null : System.Text.Json.Nodes.JsonNode.Parse(new StreamReader(connection.ErrorStream).ReadToEnd());
            Console.WriteLine("Facebook app sign-in of " + email + " refused by the service: " + (error?["error"]?["message"] ?? "no answer"));
            return null;
        }
    }

    // 022: a QR code of a text put on an image view as the barcode binding puts it (its bitmap renderer draws the
    // code's modules), then read back from the image's pixels; amounts keyed into the currency editor.
    static void Widgets()
    {
        var context = (Android.Content.Context)ActivityThread.TopActivity ?? Application.Context;
        const string text = "ORDER 0042 TOTAL 99000";
        var image = new Android.Widget.ImageView(context);
        var data = T("Intersoft.Crosslight.UI.Core.BarcodeRendererProperties").GetField("DataProperty").GetValue(null);
        Call(New("ImageViewBarcodeContext"), "SetValue", image, data, text);
        var bitmap = ((Android.Graphics.Drawables.BitmapDrawable)image.Drawable).Bitmap;
        var pixels = new int[bitmap.Width * bitmap.Height];
        bitmap.GetPixels(pixels, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);
        var luminance = new ZXing.RGBLuminanceSource(pixels.Select(p => (byte)(p & 0xFF)).ToArray(), bitmap.Width, bitmap.Height, ZXing.RGBLuminanceSource.BitmapFormat.Gray8);
        var read = new ZXing.QrCode.QRCodeReader().decode(new ZXing.BinaryBitmap(new ZXing.Common.HybridBinarizer(luminance)));
        Console.WriteLine("barcode image of \"" + text + "\": " + bitmap.Width + "x" + bitmap.Height + " px, " + pixels.Count(p => p == Android.Graphics.Color.Black.ToArgb()) +
            " dark; read back: " + (read == null ? "nothing" : "\"" + read.Text + "\""));

        // the second amount has the decimal key pressed again once it has decimals
        foreach (var keys in new[] { new[] { "Num1", "Num2", "Num5", "Num0", "Period", "Num7", "Num5", "Num9" }, new[] { "Num1", "Num2", "Period", "Num5", "Period", "Num7" } })
        {
            var editor = (Android.Widget.EditText)New("Intersoft.Crosslight.UI.Android.v7.CurrencyEditor", context);
            foreach (var key in keys) editor.OnKeyDown(Enum.Parse<Android.Views.Keycode>(key), null);
            Console.WriteLine("currency editor, keys " + string.Join(" ", keys) + ": shows \"" + editor.Text + "\", value " + Get(editor, "Value"));
        }
    }

    // ---- finding the parts' types and members by name

    sealed class MissingPartException : Exception { public MissingPartException(string m) : base(m) { } }

    static readonly object Missing = Type.Missing;
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

    static Type T(string name)
    {
        foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            if (a.GetType(name) is Type t) return t;
        throw new MissingPartException(name + " is not in the build yet");
    }

    static object New(string type, params object[] args) => Activator.CreateInstance(T(type), Members, null, args, null);

    static object Service(string type)
    {
        var get = T("Intersoft.Crosslight.ServiceProvider").GetMethods().First(m => m.Name == "GetService" && m.GetParameters().Length == 0);
        return get.MakeGenericMethod(T(type)).Invoke(null, null);
    }

    // Calls the method of that name whose parameters take the arguments (Missing = the parameter's default); a
    // task is waited for and its result returned.
    static object Call(object target, string name, params object[] args)
    {
        var type = target.GetType();
        var method = type.GetMethods(Members).Concat(type.GetInterfaces().SelectMany(i => i.GetMethods()))
            .FirstOrDefault(m => m.Name == name && Fits(m.GetParameters(), args))
            ?? throw new MissingMethodException(type.FullName, name);
        var ps = method.GetParameters();
        var full = ps.Select((p, i) => i < args.Length && args[i] != Missing ? args[i] : p.DefaultValue).ToArray();
        var result = method.Invoke(target, full);
        if (!(result is Task task)) return result;
        // its continuations come back to the UI thread (this one), so the UI thread's queue runs while it is waited for
        while (!task.IsCompleted) Android.OS.Looper.MainLooper.Drain(10);
        if (task.IsFaulted || task.IsCanceled) task.Wait();
        return task.GetType().IsGenericType ? task.GetType().GetProperty("Result").GetValue(task) : null;
    }

    static bool Fits(ParameterInfo[] ps, object[] args)
    {
        if (args.Length > ps.Length || ps.Skip(args.Length).Any(p => !p.IsOptional)) return false;
        for (int i = 0; i < args.Length; i++)
            if (args[i] == Missing ? !ps[i].IsOptional : args[i] == null ? ps[i].ParameterType.IsValueType && Nullable.GetUnderlyingType(ps[i].ParameterType) == null : !ps[i].ParameterType.IsInstanceOfType(args[i]))
                return false;
        return true;
    }

    static object Get(object target, string name) => target.GetType().GetProperty(name, Members).GetValue(target);

    static void Set(object target, string name, object value) => target.GetType().GetProperty(name, Members).SetValue(target, value);

    static int IdOf(string resourceKind, string name) => (int)T(resourceKind).GetField(name).GetValue(null);

    static IEnumerable<Android.Views.View> Tree(Android.Views.View v)
    {
        if (v == null) yield break;
        yield return v;
        if (v is Android.Views.ViewGroup g)
            for (int i = 0; i < g.ChildCount; i++)
                foreach (var c in Tree(g.GetChildAt(i))) yield return c;
    }

    // The chart's view as the engine sees it (IChartView): its size, axis positions and text measures of a
    // plain 7 px wide, 12 px high font, which is what a device's view would answer.
    public class ChartViewProxy : DispatchProxy
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static object Create(Type chartView, string ns)
        {
            var view = DispatchProxy.Create(chartView, typeof(ChartViewProxy));
            var self = (ChartViewProxy)view;
            var positions = T(ns + "AxisPositions");
            var valueAxis = New(ns + "Axis");
            Set(valueAxis, "AxisPosition", Enum.Parse(positions, "Left"));
            var categoryAxis = New(ns + "Axis");
            Set(categoryAxis, "AxisPosition", Enum.Parse(positions, "Bottom"));
            self.values["IndependentAxisAppearance"] = valueAxis;
            self.values["DependentAxisAppearance"] = categoryAxis;
            self.values["ScaledDensity"] = 1f;
            self.values["AvailableWidth"] = 400;
            self.values["AvailableHeight"] = 240;
            self.values["UsePercentageValue"] = false;
            return view;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            string n = method.Name;
            if (n.StartsWith("set_")) { values[n.Substring(4)] = args[0]; return null; }
            if (n.StartsWith("get_")) return values.TryGetValue(n.Substring(4), out var v) ? v : method.ReturnType.IsValueType ? Activator.CreateInstance(method.ReturnType) : null;
            switch (n)
            {
                case "GetTextWidth": return 7 * ((string)args[0] ?? "").Length;
                case "GetTextHeight": return 12;
                case "GetTextAscent": return 9;
                default: return 0;
            }
        }
    }
}
