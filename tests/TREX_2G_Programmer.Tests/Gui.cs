using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TREX_2G_Programmer.Tests
{
    /// <summary>
    /// Reaches the forms as the designer joins them: private handlers and controls by name.
    /// The language files are read beside the running exe, which in a test is the test host.
    /// </summary>
    static class Gui
    {
        public static readonly string ExeDir = Path.GetDirectoryName(Application.ExecutablePath);

        static Gui()
        {
            File.Copy("English.lang", Path.Combine(ExeDir, "English.lang"), true);
        }

        public static MainForm Open(string config = null)
        {
            MainForm form = new MainForm(config);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }
    }
}
