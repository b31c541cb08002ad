/*
 * Keeps a static map from each view context to the Android menus registered for it, and connects
 * menu items to ICommand objects found in that context's binding contexts. Register reads the
 * bindings for each item's menu name, stores a bound command on the item under "Command" in
 * ManagedPropertyBag, subscribes to its CanExecuteChanged and sets the item's enabled state. When
 * an item is picked, ExecuteCommand maps it back to the registered item, checks that the binding
 * for that name resolves to the same command, and runs it with its bound parameter.
 * HandleCanExecuteChanged rescans every registered menu to refresh enabled states, and the two
 * Unregister overloads detach handlers and drop entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Support.V4.App;
using Android.Views;

namespace Intersoft.Crosslight.Android
{
    internal static class MenuCommandManager
    {
        /// <summary>
        /// Shared by every view context for the process lifetime; an entry and the menus in it stay
        /// referenced until one of the Unregister overloads removes it.
        /// </summary>
        internal static readonly Dictionary<IViewContext, List<IMenu>> RegisteredMenu = new Dictionary<IViewContext, List<IMenu>>();

        /// <summary>
        /// For a nonzero ItemId, searches the menus registered for this view context in
        /// registration order and returns the first item with the same ItemId, so the "Command"
        /// value is read from the instance Register stored it on. ItemId 0, an unregistered context
        /// or no match returns the passed item unchanged.
        /// </summary>
        internal static IMenuItem GetOriginalMenuItem(IViewContext viewContext, IMenuItem menuItem)
        {
            // check in case the menu already contains a predefined ItemId and the user manually sets the Command property for the menu item
            // otherwise fetch the original menu item
            if (menuItem.ItemId != 0)
            {
                if (RegisteredMenu.ContainsKey(viewContext))
                {
                    var menus = RegisteredMenu[viewContext];
                    if (menus != null)
                    {
                        foreach (var menu in menus)
                        {
                            for (int i = 0; i < menu.Size(); ++i)
                            {
                                var item = menu.GetItem(i);
                                if (item.ItemId == menuItem.ItemId)
                                    return item;
                            }
                        }
                    }
                }
            }

            return menuItem;
        }

        /// <summary>
        /// Returns false when no command is stored on the item, the view has no binding contexts,
        /// or no Command binding with this item's name resolves to the same command. Otherwise it
        /// returns true even when CanExecute is false and nothing runs, so the result means this
        /// view owns the item rather than that the command executed.
        /// </summary>
        internal static bool ExecuteCommand(IViewContext viewContext, IMenuItem menuItem)
        {
            menuItem = GetOriginalMenuItem(viewContext, menuItem);

            var command = ManagedPropertyBag.GetValue(menuItem, "Command") as ICommand;
            if (command == null)
                return false;

            var contexts = BindingManager.GetBindingContext(viewContext);
            // Menu names are resolved against the Activity, or the hosting Activity of a Fragment,
            // so the same names match the ones Register used.
            var menuContext = GetContext(viewContext);
            if (contexts == null)
                return false;

            // An item of another view (the other side of a split, in the menu both sides share) runs that
            // view's command only.
            if (!contexts.Any(o => o.TargetName == menuItem.GetMenuName(menuContext) && o.Property == BindableProperties.CommandProperty && o.GetEffectiveValue() == command))
                return false;

            object parameter = null;
            // The first CommandParameter binding with the item's name supplies the argument; with
            // none, the command gets null.
            var context = contexts.FirstOrDefault(o => o.TargetName == menuItem.GetMenuName(menuContext) && o.Property == BindableProperties.CommandParameterProperty);
            if (context != null)
                parameter = context.GetEffectiveValue();

            // CanExecute and Execute receive the same parameter, so a command whose availability
            // depends on it is checked for this item.
            if (command.CanExecute(parameter))
                command.Execute(parameter);

            return true;
        }

        /// <summary>
        /// An Activity is itself a Context and is returned directly; for a support-library Fragment
        /// the hosting Activity is returned, which is null when the fragment is not attached. Any
        /// other type gives null.
        /// </summary>
        private static Context GetContext(object viewContext)
        {
            var activity = viewContext as Context;
            if (activity != null)
                return activity;

            var fragment = viewContext as Fragment;
            if (fragment != null)
                return fragment.Activity;

            return null;
        }

        /// <summary>
        /// One handler is shared by every command, so it cannot tell which menu raised the event;
        /// it compares the sender by reference with the command stored on every item of every
        /// registered menu, then re-evaluates CanExecute with that item's bound parameter.
        /// </summary>
        private static void HandleCanExecuteChanged(object sender, EventArgs e)
        {
            var command = sender as ICommand;
            if (command != null)
            {
                // ToList copies the entries first, so the dictionary can change while the scan
                // runs without breaking the enumeration.
                foreach (var registeredMenu in RegisteredMenu.ToList())
                {
                    var context = GetContext(registeredMenu.Key);
                    var contexts = BindingManager.GetBindingContext(registeredMenu.Key);
                    if (contexts != null)
                    {
                        foreach (var menu in registeredMenu.Value)
                        {
                            for (int i = 0; i < menu.Size(); ++i)
                            {
                                var item = menu.GetItem(i);
                                var value = ManagedPropertyBag.GetValue(item, "Command");
                                if (value == command)
                                {
                                    object parameter = null;
                                    var bindingContext = contexts.FirstOrDefault(o => o.TargetName == item.GetMenuName(context) && o.Property == BindableProperties.CommandParameterProperty);
                                    if (bindingContext != null)
                                        parameter = bindingContext.GetEffectiveValue();

                                    if (command != null)
                                    {
                                        var enabled = command.CanExecute(parameter);
                                        // A UI-thread post is queued only when the state actually
                                        // differs, e.g. an item already disabled whose command
                                        // still reports false is left alone.
                                        if (item.IsEnabled != enabled)
                                            BindingAdapter.RunOnUIThread(() => item.SetEnabled(enabled));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A menu already recorded for this view context returns at once, so repeated calls do not
        /// subscribe the handler again. When the view has no binding contexts, no item is wired,
        /// but the menu is still recorded.
        /// </summary>
        internal static void Register(IViewContext viewContext, IMenu menu)
        {
            var contexts = BindingManager.GetBindingContext(viewContext);
            Guard.NotNull(viewContext, "viewContext cannot be null");

            if (RegisteredMenu.ContainsKey(viewContext) && RegisteredMenu[viewContext].Contains(menu))
                return;

            // check and create commands
            for (int i = 0; contexts != null && i < menu.Size(); ++i)
            {
                var item = menu.GetItem(i);
                var context = GetContext(viewContext);
                var targetName = item.GetMenuName(context);
                var commandContext = contexts.FirstOrDefault(o => o.TargetName == targetName && o.Property == BindableProperties.CommandProperty);
                var textContext = contexts.FirstOrDefault(o => o.TargetName == targetName && o.Property == BindableProperties.TextProperty);
                // A new binding context targeting the menu item is registered, so the bound Text
                // value is applied to the item itself.
                if (textContext != null)
                {
                    var bindingContext = AndroidUtility.CreateBindingContext(item, textContext.Property, textContext.Binding);
                    BindingManager.Register(viewContext, bindingContext);
                }
                if (commandContext != null)
                {
                    var command = commandContext.GetEffectiveValue() as ICommand;
                    if (command != null)
                    {
                        // Stored per item so ExecuteCommand, HandleCanExecuteChanged and
                        // Unregister can find the command later without consulting the bindings
                        // again.
                        ManagedPropertyBag.SetValue(item, "Command", command);
                        command.CanExecuteChanged += HandleCanExecuteChanged;

                        var parameterContext = contexts.FirstOrDefault(o => o.TargetName == targetName && o.Property == BindableProperties.CommandParameterProperty);
                        object parameter = null;
                        if (parameterContext != null)
                            parameter = parameterContext.GetEffectiveValue();

                        // Sets the initial enabled state; later changes arrive through
                        // HandleCanExecuteChanged.
                        item.SetEnabled(command.CanExecute(parameter));
                    }
                }
            }

            // add menu
            if (RegisteredMenu.ContainsKey(viewContext))
                RegisteredMenu[viewContext].Add(menu);
            else
                RegisteredMenu.Add(viewContext, new List<IMenu> { menu });
        }

        /// <summary>
        /// Detaches the handler from the stored command of every item in every menu of this view
        /// context, then drops the entry; an unknown view context does nothing. The stored
        /// "Command" values stay on the items.
        /// </summary>
        internal static void Unregister(IViewContext viewContext)
        {
            if (RegisteredMenu.ContainsKey(viewContext))
            {
                var registeredMenu = RegisteredMenu[viewContext];
                foreach (var menu in registeredMenu)
                {
                    for (int i = 0; i < menu.Size(); ++i)
                    {
                        var item = menu.GetItem(i);
                        var command = ManagedPropertyBag.GetValue(item, "Command") as ICommand;
                        if (command != null)
                            command.CanExecuteChanged -= HandleCanExecuteChanged;
                    }
                }

                RegisteredMenu.Remove(viewContext);
            }
        }

        /// <summary>
        /// Detaches the handler for this menu's items, removes the menu from every view context
        /// that lists it, and then removes any view context left with no menus.
        /// </summary>
        internal static void Unregister(IMenu menu)
        {
            for (int i = 0; i < menu.Size(); ++i)
            {
                var item = menu.GetItem(i);
                var command = ManagedPropertyBag.GetValue(item, "Command") as ICommand;
                if (command != null)
                    command.CanExecuteChanged -= HandleCanExecuteChanged;
            }

            // Keys are collected and removed after the loop because removing from a Dictionary
            // while enumerating it throws.
            var keysToRemove = new List<IViewContext>();
            foreach (var registeredMenu in RegisteredMenu)
            {
                if (registeredMenu.Value.Contains(menu))
                    registeredMenu.Value.Remove(menu);

                if (registeredMenu.Key != null && registeredMenu.Value.Count == 0)
                    keysToRemove.Add(registeredMenu.Key);
            }

            foreach (var key in keysToRemove)
            {
                RegisteredMenu.Remove(key);
            }
        }
    }
}
