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
    const int QuietMillis = 300;   // the UI thread counts as idle when nothing becomes due for this long

    public static int Main(string[] args)
    {
        Looper.PrepareMainLooper();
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

        Console.WriteLine("device: " + Build.Manufacturer + " " + Build.Model + ", Android " + Build.VERSION.Release + "; app data in " + ActivityThread.DataDirectory);
        Step(() => ActivityThread.StartApplication(appType));
        Step(() => ActivityThread.LaunchMain(launcher));
        PrintScreen();

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            var parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var cmd = parts[0].ToLowerInvariant();
            if (cmd == "quit") break;
            if (cmd != "screen") Step(() => Command(cmd, parts));
            else Drain();
            PrintScreen();
            if (ActivityThread.NoActivities) { Console.WriteLine("(the app has no activity left on the screen)"); break; }
        }
        return 0;
    }

    static void LoadAppAssembly()
    {
        try { Assembly.Load("cymeTia.Phone.Android"); }
        catch (Exception e) { Console.WriteLine("cannot load the app assembly: " + e.Message); }
    }

    // Runs one action on the UI thread, then the queue until idle; an exception is shown as the device shows a crash.
    static void Step(Action action)
    {
        try { action(); } catch (Exception e) { Crash(e); }
        Drain();
    }

    static void Drain()
    {
        while (true)
        {
            try { Looper.MainLooper.Drain(QuietMillis); return; }
            catch (Exception e) { Crash(e); }
        }
    }

    static void Crash(Exception e)
    {
        while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
        Console.WriteLine("FATAL EXCEPTION (main): " + e);
    }

    // ---- commands

    static void Command(string cmd, string[] p)
    {
        string Arg(int i) => p.Length > i ? p[i] : throw new ArgumentException("usage: tap ID | type ID TEXT | pick ID N | long ID | menu ID | back | screen | quit");
        switch (cmd)
        {
            case "tap":
                if (DialogButton(Arg(1))) return;
                Say(Find(Arg(1)).PerformClick(), "tap");
                break;
            case "long":
                Say(Find(Arg(1)).PerformLongClick(), "long press");
                break;
            case "type":
                if (Find(Arg(1)) is TextView tv) { tv.RequestFocus(); tv.Text = p.Length > 2 ? p[2] : ""; }
                else throw new ArgumentException(p[1] + " is not a text field");
                break;
            case "pick":
                Pick(Arg(1), int.Parse(Arg(2)));
                break;
            case "menu":
                Menu(Arg(1));
                break;
            case "back":
                ActivityThread.Back();
                break;
            default:
                throw new ArgumentException("unknown command " + cmd);
        }
    }

    static void Say(bool handled, string what) { if (!handled) Console.WriteLine("(" + what + ": nothing handled it)"); }

    static int IdOf(string name)
    {
        if (int.TryParse(name, out var n)) return n;
        int id = Application.Context.Resources.GetIdentifier(name, "id", null);
        if (id == 0) throw new ArgumentException("no id named " + name + " in the Resource.Id classes");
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
        int id = IdOf(name);
        foreach (var w in Windows())
        {
            var v = w.FindViewById(id);
            if (v != null && v.IsShown) return v;
        }
        throw new ArgumentException("no view " + name + " on the screen");
    }

    // Buttons of an alert dialog: button1 (positive), button2 (negative), button3 (neutral), as android.R.id names them.
    static bool DialogButton(string name)
    {
        if (!(ActivityThread.ShowingDialogs.LastOrDefault() is AlertDialog d)) return false;
        var which = name == "button1" || name == "positive" ? DialogButtonType.Positive
            : name == "button2" || name == "negative" ? DialogButtonType.Negative
            : name == "button3" || name == "neutral" ? DialogButtonType.Neutral : (DialogButtonType?)null;
        if (which == null || !d.Buttons.Any(b => b.Key == which)) return false;
        d.ClickButton(which.Value);
        return true;
    }

    static void Pick(string name, int n)
    {
        if (name == "dialog" && ActivityThread.ShowingDialogs.LastOrDefault() is AlertDialog d) { d.ClickItem(n); return; }
        var v = Find(name);
        if (v is Spinner s) s.SetSelection(n);
        else if (v is AdapterView list) Say(list.PerformItemClick(n), "pick");
        else if (v is ViewGroup g && g.GetChildAt(n) is View item) Say(item.PerformClick(), "pick");
        else throw new ArgumentException(name + " has no item " + n);
    }

    // An item of the options menu (as the activity builds it), or of a menu shown in the view tree (toolbars).
    static void Menu(string name)
    {
        var a = ActivityThread.TopActivity ?? throw new InvalidOperationException("no activity");
        int id = name == "home" ? Android.Resource.Id.Home : IdOf(name);
        if (ActionMode.Current is ActionMode mode && mode.Menu.FindItem(id) is IMenuItem modeItem) { Say(mode.ClickItem(modeItem), "menu"); return; }
        var menu = new SimpleMenu(a);
        if (name == "home") menu.Add(0, id, 0, "home");
        else if (a.OnCreatePanelMenu(0, menu)) a.OnPreparePanel(0, null, menu);
        if (menu.FindItem(id) is SimpleMenuItem item)
        {
            if (!item.Invoke()) Say(a.OnMenuItemSelected(0, item), "menu");
            return;
        }
        foreach (var w in Windows())
            foreach (var v in Tree(w.DecorView))
                if (v.GetType().GetProperty("Menu")?.GetValue(v) is IMenu m && m.FindItem(id) != null) { Say(m.PerformIdentifierAction(id, 0), "menu"); return; }
        throw new ArgumentException("no menu item " + name);
    }

    static IEnumerable<View> Tree(View v)
    {
        if (v == null) yield break;
        yield return v;
        if (v is ViewGroup g)
            for (int i = 0; i < g.ChildCount; i++)
                foreach (var c in Tree(g.GetChildAt(i))) yield return c;
    }

    // ---- the screen as text

    static void PrintScreen()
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
            if (d is AlertDialog ad)
            {
                if (ad.MessageText != null) Console.WriteLine("  message: " + ad.MessageText);
                if (ad.ListAdapter != null) for (int i = 0; i < ad.ListAdapter.Count; i++) Console.WriteLine("  item " + i + ": " + ad.ListAdapter.GetItem(i));
                foreach (var b in ad.Buttons) Console.WriteLine("  [" + (b.Key == DialogButtonType.Positive ? "button1" : b.Key == DialogButtonType.Negative ? "button2" : "button3") + "] " + b.Value);
            }
            PrintContent(d.Window);
        }
        foreach (var t in Toast.TakeShown()) Console.WriteLine("toast: " + t.Text);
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
        }
        if (v is CompoundButton cb) line += cb.Checked ? " [x]" : " [ ]";
        if (v is AdapterView av) line += " (" + av.Count + " items" + (av.SelectedItemPosition >= 0 ? ", selected " + av.SelectedItemPosition : "") + ")";
        if (!v.Enabled) line += " (disabled)";
        if (v.Selected) line += " (selected)";
        Console.WriteLine(line);
        if (v is ViewGroup g)
            for (int i = 0; i < g.ChildCount; i++) PrintView(g.GetChildAt(i), depth + 1);
    }
}
