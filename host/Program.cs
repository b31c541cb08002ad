// The host: plays the device for the app. It starts the app's [Application] and its MainLauncher activity on
// the stand-in's device (Android.App.ActivityThread), runs the UI thread's queue, prints the screen as text
// after each step and does what a user does on typed commands. It holds no logic of the app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

public static class Program
{
    const int QuietMillis = 300;   // the app counts as idle when nothing becomes due on the UI thread for this long

    public static int Main(string[] args)
    {
        Looper.PrepareMainLooper();
        System.Diagnostics.DiagnosticListener.AllListeners.Subscribe(new Requests());
        ActivityThread.DataDirectory = System.Environment.GetEnvironmentVariable("HOST_DATA_DIR") ?? Path.Combine(AppContext.BaseDirectory, "device-data");
        LoadAppAssembly();

        var appType = ActivityThread.FindApplicationType();
        var launcher = ActivityThread.FindLauncherActivity();
        if (appType == null || launcher == null)
        {
            Console.WriteLine("The app assembly has no " + (appType == null ? "[Application] type (AndroidApp)" : "") +
                (appType == null && launcher == null ? " and no " : "") + (launcher == null ? "[Activity(MainLauncher = true)] activity (LaunchActivity)" : "") +
                ": those parts of the program are not in the build yet, so there is nothing to start.");
            return 2;
        }

        // HOST_DEVICE=tablet plays a tablet: a large screen (the app's tablet-only screens are chosen by it)
        var tablet = System.Environment.GetEnvironmentVariable("HOST_DEVICE") == "tablet";
        if (tablet) Android.Content.Res.Resources.System.Configuration.ScreenLayout = Android.Content.Res.ScreenLayout.SizeLarge;
        Console.WriteLine("device: " + Build.Manufacturer + " " + Build.Model + (tablet ? " as a tablet (large screen)" : "") + ", Android " + Build.VERSION.Release + "; app data in " + ActivityThread.DataDirectory);
        Step(() => ActivityThread.StartApplication(appType));
        Step(() => ActivityThread.LaunchMain(launcher));
        PrintScreen();

        // the user types on another thread; the device's UI thread goes on running while it waits for a line
        var input = new System.Collections.Concurrent.BlockingCollection<string>();
        new System.Threading.Thread(() => { string l; while ((l = Console.ReadLine()) != null) input.Add(l); input.CompleteAdding(); }) { IsBackground = true }.Start();
        string line;
        bool home = false;
        while ((line = NextLine(input)) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            // an ID with spaces (a field's label) is written in quotes: type "Cash in drawer" 100
            var parts = line.Contains('"') && !line.StartsWith("push ")
                ? new[] { line.Substring(0, line.IndexOf(' ')), line.Split('"')[1], line.Substring(line.LastIndexOf('"') + 1).Trim() }
                : line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var cmd = parts[0].ToLowerInvariant();
            if (cmd == "quit") break;
            // `home`: the HOME key; the app stays in the background while the user goes on (a `push` reaches it there)
            if (cmd == "home") { home = true; Console.WriteLine("(the app is in the background)"); }
            // `wait SECONDS`: the user waits; the UI thread runs what becomes due meanwhile
            if (cmd == "wait" && parts.Length > 1 && int.TryParse(parts[1], out var seconds))
            {
                for (long end = System.Environment.TickCount64 + seconds * 1000L; System.Environment.TickCount64 < end;) Step(null);
                PrintScreen();
                continue;
            }
            Action action;
            try { action = Command(cmd, parts); }
            catch (UsageException e) { Console.WriteLine("(" + e.Message + ")"); continue; }
            // a touch or key (not a message) reaches the top activity's OnUserInteraction first, as on a device
            if (action != null && cmd != "push") { var user = action; action = () => { ActivityThread.TopActivity?.OnUserInteraction(); user(); }; }
            Step(action);
            PrintScreen();
            if (ActivityThread.NoActivities) { Console.WriteLine("(the app has no activity left on the screen)"); break; }
            if (ActivityThread.InBackground && !home) { Console.WriteLine("(the app went to the background)"); break; }
        }
        return 0;
    }

    static string NextLine(System.Collections.Concurrent.BlockingCollection<string> input)
    {
        string line;
        while (!input.TryTake(out line))
        {
            if (input.IsCompleted) return null;
            Step(null);
        }
        return line;
    }

    static void LoadAppAssembly()
    {
        try { Assembly.Load("cymeTia.Phone.Android"); }
        catch (Exception e) { Console.WriteLine("cannot load the app assembly: " + e.Message); }
    }

    // Runs one action as a message of the UI thread, then the queue until idle. An exception that nothing
    // handles (AndroidEnvironment.UnhandledExceptionRaiser included) ends the app, as a crash does on a device.
    static void Step(Action action)
    {
        try
        {
            if (action != null) new Handler(Looper.MainLooper).Post(action);
            Settle();
        }
        catch (Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Console.WriteLine("FATAL EXCEPTION (main): " + e);
            PrintScreen();
            Console.WriteLine("(the app has stopped)");
            System.Environment.Exit(1);
        }
    }

    // Runs the UI thread's queue until the app is idle: nothing became due for QuietMillis, no request of the app
    // waits for its answer, no pool thread runs its work, and its other threads used little of the processor
    // meanwhile (a download being stored is still work on the way to the next screen). A user waits as long for the
    // screen, up to 30 s.
    static void Settle()
    {
        long now() => System.Environment.TickCount64;
        double cpu() => System.Environment.CpuUsage.TotalTime.TotalMilliseconds;
        long end = now() + 30000, quietSince = now();
        double used = cpu();
        while (now() < end)
        {
            if (Looper.MainLooper.Drain(50) > 0) { quietSince = now(); used = cpu(); continue; }
            if (now() - quietSince < QuietMillis) continue;
            System.Threading.ThreadPool.GetAvailableThreads(out int free, out _);
            System.Threading.ThreadPool.GetMaxThreads(out int max, out _);
            if (Requests.Open == 0 && free == max && cpu() - used < QuietMillis / 30) return;
            quietSince = now();
            used = cpu();
        }
    }

    // ---- commands

    // A command is checked against the screen first (a wrong one is reported, nothing happens), then what it
    // does to the app runs on the UI thread.
    sealed class UsageException : Exception { public UsageException(string m) : base(m) { } }

    static Action Command(string cmd, string[] p)
    {
        string Arg(int i) => p.Length > i ? p[i] : throw new UsageException("usage: tap ID | type ID TEXT | pick ID N | long ID | menu ID | back | wait SECONDS | screen | quit");
        switch (cmd)
        {
            case "screen": return null;
            case "tap":
                if (DialogButton(Arg(1)) is Action press) return press;
                var tapped = Find(Arg(1));
                if (!tapped.Enabled) throw new UsageException(p[1] + " is disabled");
                return () => Say(tapped.PerformClick() || Press(tapped), "tap");
            case "long":
                var pressed = Find(Arg(1));
                return () => Say(pressed.PerformLongClick(), "long press");
            case "sign":
                var pad = Find(Arg(1));
                return () => Sign(pad);
            case "type":
                if (!(Find(Arg(1)) is TextView tv)) throw new UsageException(p[1] + " is not a text field");
                var text = p.Length > 2 ? p[2] : "";
                return () => { tv.RequestFocus(); tv.Text = text; };
            case "pick":
                if (!int.TryParse(Arg(2), out var n)) throw new UsageException("pick ID N: N is a number");
                return Pick(Arg(1), n);
            case "menu":
                return ShownMenuItem(Arg(1)) ?? Menu(Arg(1));
            case "back":
                return ActivityThread.Back;
            case "scan":
                return Devices.Scan(Arg(1)) ?? throw new UsageException("no barcode scanner is connected");
            case "home":
                return ActivityThread.Home;
            case "push":
                // `push KEY=VALUE ...` (a value with spaces in quotes): Google's messaging delivers a message with that data
                var data = System.Text.RegularExpressions.Regex.Matches(string.Join(" ", p.Skip(1)), "(\\S+?)=(?:\"([^\"]*)\"|(\\S*))")
                    .Select(m => new KeyValuePair<string, string>(m.Groups[1].Value, m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value));
                return () => { if (!Android.Gms.Gcm.MessagingService.Deliver(data.ToList())) Console.WriteLine("(the app is not registered for messages on this device)"); };
            case "example":
                return Examples.Get(Arg(1)) ?? throw new UsageException("example chart | calendar | image | social | widgets");
            default:
                throw new UsageException("unknown command " + cmd);
        }
    }

    // A step the app's handlers answered false to: said to be unhandled only if nothing changed on the screen
    // either (a framework handler may act and still answer false, as a fragment's up button does).
    static string unhandled;
    static void Say(bool handled, string what) { if (!handled) unhandled = what; }

    static int IdOf(string name)
    {
        if (int.TryParse(name, out var n)) return n;
        int id = Application.Context.Resources.GetIdentifier(name, "id", null);
        if (id == 0) throw new UsageException("no id named " + name + " in the Resource.Id classes");
        return id;
    }

    // The topmost window first: the showing dialogs (newest first), then the top activity.
    static IEnumerable<Window> Windows()
    {
        foreach (var d in ActivityThread.ShowingDialogs.Reverse()) yield return d.Window;
        var a = ActivityThread.TopActivity;
        if (a != null) yield return a.Window;
    }

    static View Find(string name)
    {
        if (Labelled(name) is View field) return field;
        if (Named(name) is View named) return named;
        if (!int.TryParse(name, out _) && Application.Context.Resources.GetIdentifier(name, "id", null) == 0 && Written(name) is View written) return written;
        int id = IdOf(name);
        foreach (var w in Windows())
        {
            // the shown view of that id (a hidden one of the same id may come first in the tree)
            var v = Tree(w.DecorView).FirstOrDefault(x => x.Id == id && x.IsShown);
            if (v != null) return v;
        }
        throw new UsageException("no view " + name + " on the screen");
    }

    // A view that the code creates without an id but names (a floating action button, by the name of the
    // button it is made from), found by that name.
    static View Named(string name)
    {
        foreach (var w in Windows())
            foreach (var v in Tree(w.DecorView))
                if (v.Id <= 0 && v.IsShown && (NameOf(v) ?? NameOf(Member(v, "ComponentModel"))) == name)
                    return v;
        return null;
    }

    static object Member(object o, string name) => o?.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(o);

    static string NameOf(object o) => Member(o, "Name") as string;

    // A view without an id, found by the text it shows as a user finds it: what a finger on that text reaches
    // (the text itself or a view holding it when it takes taps, else a view laid over it in a frame that does).
    static View Written(string name)
    {
        foreach (var w in Windows())
        {
            // of the texts that read NAME (a form row may show its caption twice), the first one a tap reaches
            var texts = Tree(w.DecorView).Where(x => x.IsShown && x is TextView t && !(x is EditText) && t.Text == name).ToList();
            foreach (var text in texts)
                for (var v = text; v != null; v = v.Parent as View)
                {
                    if (v.HasOnClickListeners) return v;
                    if (v.Parent is FrameLayout frame)
                        for (int i = frame.IndexOfChild(v) + 1; i < frame.ChildCount; i++)
                            if (Tree(frame.GetChildAt(i)).FirstOrDefault(x => x.IsShown && x.HasOnClickListeners) is View over) return over;
                }
            if (texts.Count > 0) return texts[0];
        }
        return null;
    }

    // A field without an id, found by its label as a user finds it: the first text field (or switch, check box)
    // after the shown text that reads NAME (a form's editors have a title beside them).
    static View Labelled(string name)
    {
        foreach (var w in Windows())
        {
            var shown = Tree(w.DecorView).Where(x => x.IsShown).ToList();
            // a button that reads NAME (several buttons of a form share one id)
            if (shown.FirstOrDefault(x => x is Button b && !(x is CompoundButton) && b.Text == name) is View button) return button;
            int label = shown.FindIndex(x => x is TextView t && !(x is EditText) && t.Text == name);
            if (label >= 0 && shown.Skip(label + 1).FirstOrDefault(x => x is EditText || x is CompoundButton) is View field) return field;
        }
        return null;
    }

    // Buttons of an alert dialog: button1 (positive), button2 (negative), button3 (neutral), as android.R.id names them.
    static Action DialogButton(string name)
    {
        dynamic d = Alert(ActivityThread.ShowingDialogs.LastOrDefault());
        if (d == null) return null;
        var which = name == "button1" || name == "positive" ? DialogButtonType.Positive
            : name == "button2" || name == "negative" ? DialogButtonType.Negative
            : name == "button3" || name == "neutral" ? DialogButtonType.Neutral : (DialogButtonType?)null;
        IEnumerable<KeyValuePair<DialogButtonType, string>> buttons = d.Buttons;
        if (which == null || !buttons.Any(b => b.Key == which)) return null;
        return () => d.ClickButton(which.Value);
    }

    // An alert dialog of the platform or of the support library (the v7 layer builds the latter); they show alike.
    static object Alert(Dialog dialog)
    {
        return dialog is AlertDialog || dialog is Android.Support.V7.App.AlertDialog ? dialog : null;
    }

    static Action Pick(string name, int n)
    {
        dynamic d = name == "dialog" ? Alert(ActivityThread.ShowingDialogs.LastOrDefault()) : null;
        IListAdapter items = d?.ListAdapter;
        if (items != null && n >= 0 && n < items.Count) return () => d.ClickItem(n);
        var v = Find(name);
        if (v is Spinner s) return () => s.SetSelection(n);
        if (v is AdapterView list && n >= 0 && n < list.Count) return () => Say(list.PerformItemClick(n), "pick");
        if (!(v is AdapterView) && v is ViewGroup g && g.GetChildAt(n) is View item) return () => Touch(item);
        throw new UsageException(name + " has no item " + n);
    }

    // A finger on a view that takes touches rather than clicks (a floating action button): down and up at its corner.
    static bool Press(View v)
    {
        long t = SystemClock.UptimeMillis();
        bool down = v.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.Down, 0, 0, 0));
        return v.DispatchTouchEvent(MotionEvent.Obtain(t, t + 50, MotionEventActions.Up, 0, 0, 0)) && down;
    }

    // A finger on a list item: down and up at one point, delivered to the item view as the device does.
    static void Touch(View v)
    {
        long t = SystemClock.UptimeMillis();
        v.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.Down, 1, 1, 0));
        v.DispatchTouchEvent(MotionEvent.Obtain(t, t + 50, MotionEventActions.Up, 1, 1, 0));
    }

    // A finger signing on a view (a signature pad's canvas): down at its left, a zigzag across it, up at its right.
    static void Sign(View v)
    {
        long t = SystemClock.UptimeMillis();
        float w = Math.Max(v.Width, 300), h = Math.Max(v.Height, 100);
        v.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.Down, w * 0.1f, h * 0.5f, 0));
        for (int i = 1; i < 8; i++)
            v.DispatchTouchEvent(MotionEvent.Obtain(t, t + 20 * i, MotionEventActions.Move, w * (0.1f + 0.1f * i), h * (i % 2 == 0 ? 0.3f : 0.7f), 0));
        v.DispatchTouchEvent(MotionEvent.Obtain(t, t + 200, MotionEventActions.Up, w * 0.9f, h * 0.5f, 0));
    }

    // An item of an action mode, of the options menu (as the activity builds it), or of a menu shown in the
    // view tree (toolbars).
    static Action Menu(string name)
    {
        var a = ActivityThread.TopActivity ?? throw new UsageException("no activity");
        // a menu item without an id (a bar item) is found by the title it shows
        int id = name == "home" ? Android.Resource.Id.Home : int.TryParse(name, out var n) ? n : Application.Context.Resources.GetIdentifier(name, "id", null);
        string title = id == 0 ? name : null;
        if (ActionMode.Current is ActionMode mode && mode.Menu.FindItem(id) is IMenuItem modeItem) return () => Say(mode.ClickItem(modeItem), "menu");
        if (name == "home")
        {
            var home = new SimpleMenu(a);
            var up = home.Add(0, id, 0, "home");
            return () => Say(a.OnMenuItemSelected(0, up), "menu");
        }
        foreach (var w in Windows())
            foreach (var v in Tree(w.DecorView))
                if (v.GetType().GetProperty("Menu")?.GetValue(v) is IMenu m && Item(m, id, title) is SimpleMenuItem shown) return () => Say(shown.Menu.PerformItemAction(shown), "menu");
        return () =>
        {
            var menu = new SimpleMenu(a);
            if (a.OnCreatePanelMenu(0, menu)) a.OnPreparePanel(0, null, menu);
            if (!(Item(menu, id, title) is SimpleMenuItem item)) { Console.WriteLine("(no menu item " + name + ")"); return; }
            if (!item.Invoke()) Say(a.OnMenuItemSelected(0, item), "menu");
        };
    }

    static IMenuItem Item(IMenu m, int id, string title)
    {
        if (title == null) return m.FindItem(id);
        for (int i = 0; i < m.Size(); i++)
            if (m.GetItem(i) is SimpleMenuItem item && item.Title == title) return item;
        return null;
    }

    static IEnumerable<View> Tree(View v)
    {
        if (v == null) yield break;
        yield return v;
        if (v is ViewGroup g)
            for (int i = 0; i < g.ChildCount; i++)
                if (!Covered(g, i))
                    foreach (var c in Tree(g.GetChildAt(i))) yield return c;
    }

    // An open drawer lies over the drawer layout's content: a finger reaches the drawer, not the content below.
    static bool Covered(ViewGroup g, int i)
    {
        return i == 0 && g is Android.Support.V4.Widget.DrawerLayout d
            && Enumerable.Range(1, g.ChildCount - 1).Any(k => d.IsDrawerOpen(g.GetChildAt(k)));
    }

    // An item a toolbar on the screen shows, by its title (before an id of the same name) or by its place
    // among the shown items ("#1" is the first; an item may show an icon but no title); null if none.
    static Action ShownMenuItem(string name)
    {
        int place = name.StartsWith("#") && int.TryParse(name.Substring(1), out var n) ? n : 0;
        foreach (var w in Windows())
            foreach (var m in Tree(w.DecorView).Where(x => x.IsShown).Select(ShownMenu).Where(x => x != null))
                if (m.Items.Where(i => i.IsVisible).Where((i, k) => place > 0 ? k == place - 1 : string.Equals(i.Title, name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault() is SimpleMenuItem item)
                    return () => m.PerformItemAction(item);
        return null;
    }

    // The menu a view shows (a toolbar's items), or null.
    static SimpleMenu ShownMenu(View v)
    {
        return v is Android.Support.V7.Widget.Toolbar || v is Android.Support.V7.Widget.ActionMenuView ? v.GetType().GetProperty("Menu")?.GetValue(v) as SimpleMenu : null;
    }

    // ---- the screen as text

    static string lastScreen;

    static void PrintScreen()
    {
        var stdout = Console.Out;
        var text = new StringWriter();
        Console.SetOut(text);
        try { WriteScreen(); } finally { Console.SetOut(stdout); }
        string screen = text.ToString();
        // what a step shows once (a toast, an intent, a snackbar) is a change; the rest is compared with the last screen
        string Still(string x) => string.Join("\n", x.Split('\n').Where(l => !l.StartsWith("toast: ") && !l.StartsWith("intent: ") && !l.StartsWith("snackbar: ")));
        if (unhandled != null && Still(screen) == screen && screen == Still(lastScreen ?? "")) Console.WriteLine("(" + unhandled + ": nothing handled it)");
        unhandled = null;
        lastScreen = screen;
        Console.Write(screen);
    }

    static void WriteScreen()
    {
        var activities = ActivityThread.Activities;
        Console.WriteLine("==== screen ====");
        if (activities.Count == 0) Console.WriteLine("(no activity)");
        else
        {
            var top = activities[activities.Count - 1];
            Console.WriteLine("activity: " + top.GetType().Name + (string.IsNullOrEmpty(top.Title) ? "" : " \"" + top.Title + "\"") +
                (activities.Count > 1 ? "   (below: " + string.Join(" < ", activities.Take(activities.Count - 1).Reverse().Select(x => x.GetType().Name)) + ")" : ""));
            var fragments = Fragments(top).ToList();
            if (fragments.Count > 0) Console.WriteLine("fragments: " + string.Join(", ", fragments));
            PrintContent(top.Window);
        }
        foreach (var d in ActivityThread.ShowingDialogs)
        {
            Console.WriteLine("dialog: " + d.GetType().Name + (d.TitleText != null ? " \"" + d.TitleText + "\"" : ""));
            dynamic ad = Alert(d);
            if (ad != null)
            {
                string message = ad.MessageText;
                IListAdapter items = ad.ListAdapter;
                IEnumerable<KeyValuePair<DialogButtonType, string>> buttons = ad.Buttons;
                if (message != null) Console.WriteLine("  message: " + message);
                if (items != null) for (int i = 0; i < items.Count; i++) Console.WriteLine("  item " + i + ": " + items.GetItem(i));
                foreach (var b in buttons) Console.WriteLine("  [" + (b.Key == DialogButtonType.Positive ? "button1" : b.Key == DialogButtonType.Negative ? "button2" : "button3") + "] " + b.Value);
            }
            PrintContent(d.Window);
        }
        foreach (var t in Toast.TakeShown()) Console.WriteLine("toast: " + t.Text);
        foreach (var r in StandIn.Devices.StandInDevice.TakeReceived()) Console.WriteLine("device " + r);
        foreach (var i in ActivityThread.TakeStartedElsewhere()) Console.WriteLine("intent: " + i);
        foreach (var s in Android.Support.Design.Widget.Snackbar.TakeShown()) Console.WriteLine("snackbar: " + s.Text);
        foreach (var n in NotificationManager.Posted) Console.WriteLine("notification " + n.Key + ": " + n.Value.Extras.GetString("android.title") + " " + n.Value.Extras.GetString("android.text"));
        Console.WriteLine("================");
    }

    // The fragments of the activity's fragment managers (platform and support, with their child fragments).
    static IEnumerable<string> Fragments(Activity a)
    {
        foreach (var f in a.FragmentManager.Fragments) yield return f.GetType().Name + (f.Tag != null ? "(" + f.Tag + ")" : "");
        if (a is Android.Support.V4.App.FragmentActivity fa)
            foreach (var s in SupportFragments(fa.SupportFragmentManager)) yield return s;
    }

    static IEnumerable<string> SupportFragments(Android.Support.V4.App.FragmentManager fm)
    {
        foreach (var f in fm.Fragments)
        {
            if (f == null || f.IsHidden) continue;
            var children = SupportFragments(f.ChildFragmentManager).ToList();
            yield return f.GetType().Name + (f.Tag != null ? "(" + f.Tag + ")" : "") + (children.Count > 0 ? " [" + string.Join(", ", children) + "]" : "");
        }
    }

    // the content of a window: the children of its decor view
    static void PrintContent(Window w)
    {
        if (w.PeekDecorView() is ViewGroup decor)
            for (int i = 0; i < decor.ChildCount; i++) PrintView(decor.GetChildAt(i), 1);
    }

    static void PrintView(View v, int depth)
    {
        if (v == null || v.Visibility != ViewStates.Visible) return;
        var line = new string(' ', depth * 2) + v.GetType().Name;
        if (v.Id > 0)
        {
            string name;
            try { name = Application.Context.Resources.GetResourceEntryName(v.Id); } catch (Exception) { name = "0x" + v.Id.ToString("x"); }
            line += " #" + name;
        }
        if (v is TextView t)
        {
            if (!string.IsNullOrEmpty(t.Text)) line += " \"" + t.Text.Replace("\n", "\\n") + "\"";
            else if (!string.IsNullOrEmpty(t.Hint)) line += " (hint \"" + t.Hint + "\")";
            if (!string.IsNullOrEmpty(t.Text) && t.PaintFlags.HasFlag(Android.Graphics.PaintFlags.StrikeThruText)) line += " (struck through)";
        }
        if (v is CompoundButton cb) line += cb.Checked ? " [x]" : " [ ]";
        if (v is AdapterView av) line += " (" + av.Count + " items" + (av.SelectedItemPosition >= 0 ? ", selected " + av.SelectedItemPosition : "") + ")";
        if (!v.Enabled) line += " (disabled)";
        if (v.Selected) line += " (selected)";
        if (ShownMenu(v) is SimpleMenu menu && menu.Items.Any(i => i.IsVisible))
            line += " menu: " + string.Join(" | ", menu.Items.Where(i => i.IsVisible).Select(i => "\"" + i.Title + "\"" + (i.IsCheckable ? (i.IsChecked ? " [x]" : " [ ]") : "") + (i.IsEnabled ? "" : " (disabled)")));
        Console.WriteLine(line);
        if (v is ViewGroup g)
            for (int i = 0; i < g.ChildCount; i++) PrintView(g.GetChildAt(i), depth + 1);
    }
}

// Counts the app's HTTP requests on their way (the runtime's HttpHandlerDiagnosticListener tells each start and stop).
sealed class Requests : IObserver<System.Diagnostics.DiagnosticListener>, IObserver<KeyValuePair<string, object>>
{
    public static int Open;

    public void OnNext(System.Diagnostics.DiagnosticListener listener)
    {
        if (listener.Name == "HttpHandlerDiagnosticListener") listener.Subscribe(this);
    }

    public void OnNext(KeyValuePair<string, object> e)
    {
        if (e.Key == "System.Net.Http.HttpRequestOut.Start") System.Threading.Interlocked.Increment(ref Open);
        else if (e.Key == "System.Net.Http.HttpRequestOut.Stop") System.Threading.Interlocked.Decrement(ref Open);
    }

    public void OnCompleted() { }
    public void OnError(Exception error) { }
}
