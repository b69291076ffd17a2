/*
 * Lets tests reach controls, menu items, private fields and private handlers by name, and act on
 * modal dialogs from the UI thread. A missing name makes Find, Field, Call and Settings throw,
 * while Menu returns null.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Reaches the forms' controls and handlers by name, as a user reaches them by sight.
    /// </summary>
    public static class FormTest
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            // Nested controls are searched as well, and the first match is used. A missing name
            // throws IndexOutOfRangeException, and a match of the wrong type fails at the cast.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static ToolStripItem Menu(Form form, string name)
        {
            return Menu(form.MainMenuStrip.Items, name);
        }

        private static ToolStripItem Menu(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                // The search is depth-first: an item is matched by Name before its drop-down items
                // are searched, and only ToolStripMenuItem entries are descended into.
                ToolStripItem found = item.Name == name ? item : menu == null ? null : Menu(menu.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        public static object Field(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public static void Call(object obj, string handler, EventArgs e)
        {
            obj.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, new object[] { obj, e });
        }

        /// <summary>
        /// The program's settings (Time_Ex.Properties.Settings.Default).
        /// </summary>
        public static ApplicationSettingsBase Settings
        {
            get
            {
                Type type = typeof(Time_Ex.frmTime_Ex).Assembly.GetType("Time_Ex.Properties.Settings");
                // The settings class is found by name in the program's assembly and read through
                // its static Default property, so the tests need no compile-time reference to it.
                return (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null, null);
            }
        }

        /// <summary>
        /// Runs the action on the form of that name once it is shown (a modal dialog waits for it).
        /// </summary>
        public static void WhenShown(string name, Action<Form> action)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Name == name && form.Visible)
                    {
                        // The timer is disposed before the action runs, so a further tick inside a
                        // dialog the action opens cannot run the action twice. The return then
                        // leaves the OpenForms loop before a Close in the action can change that
                        // collection.
                        timer.Dispose();
                        action(form);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
