using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;

namespace TREX_2G_Programmer.Tests
{
    /// <summary>
    /// Reaches the forms as the designer joins them: private handlers and controls by name.
    /// The language files are read beside the running exe, which in a test is the test host.
    /// </summary>
    static class Gui
    {
        /// <summary>
        /// In a test the executable is the test host, so the language files must be copied beside
        /// it.
        /// </summary>
        public static readonly string ExeDir = Path.GetDirectoryName(Application.ExecutablePath);
        public static readonly string Tmp = Path.Combine(Path.GetTempPath(), "trex2g-tests");

        static Gui()
        {
            // Overwrites any copy left by an earlier run.
            File.Copy("English.lang", Path.Combine(ExeDir, "English.lang"), true);
            Directory.CreateDirectory(Tmp);
        }

        public static MainForm Open(string config = null)
        {
            MainForm form = new MainForm(config);
            form.Show();
            // Lets the Load and Shown handlers run before the test reads controls.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            // GetField returns null for a renamed field, and the cast then fails with
            // NullReferenceException, not a clear message.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Invoke wraps an exception thrown by the handler in TargetInvocationException.
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Click(object o, string handler)
        {
            // Handlers take (sender, EventArgs), and the form stands as the sender.
            Call(o, handler, o, EventArgs.Empty);
        }

        /// <summary>Runs a step of the program, closing each message box it shows (after onEach, if given, while it is open); returns their texts.</summary>
        public static List<string> Answering(Action step, Action<string> onEach = null)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread. While a message box blocks step, its
            // modal loop still dispatches these ticks.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Copied first, because closing a form changes Application.OpenForms during the
                // loop.
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add((string)Get<string>(f, "msgbox_text"));
                        if (onEach != null)
                            onEach(shown[shown.Count - 1]);
                        f.Close();
                    }
            };
            timer.Start();
            try { step(); }
            finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>Types into a box as a user does: the box has the focus.</summary>
        public static void Type(Control box, string text)
        {
            box.Focus();
            box.Text = text;
        }

        /// <summary>Selects a row as a click on it does.</summary>
        public static void Select(DataGridView grid, int row)
        {
            // Setting CurrentCell raises the same selection change as a click.
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        /// <summary>Saves as File > Save does and reads the file back.</summary>
        public static TREX2G Saved(MainForm form)
        {
            string path = Path.Combine(Tmp, "edited.Trex2g");
            // Deleted first, so a failed save cannot be read back from an older file.
            File.Delete(path);
            Call(form, "doSave", path);
            TREX2G saved = new TREX2G();
            new TREX_2G_Programmer.IO.ConfigurationReader(saved).readTREX2GConfig(path);
            return saved;
        }

        /// <summary>Every public field of the configuration, nested, as text: two equal dumps are equal configurations.</summary>
        public static string Dump(object o)
        {
            StringBuilder sb = new StringBuilder();
            Dump(o, sb);
            return sb.ToString();
        }

        static void Dump(object o, StringBuilder sb)
        {
            // Dictionaries go first since they are also IEnumerable and would lose their keys.
            // Strings are excluded because they enumerate as chars.
            if (o is IDictionary)
                foreach (DictionaryEntry e in (IDictionary)o) { sb.Append(e.Key).Append('='); Dump(e.Value, sb); sb.Append(';'); }
            else if (o is IEnumerable && !(o is string))
                foreach (object x in (IEnumerable)o) { Dump(x, sb); sb.Append(','); }
            else if (o != null && o.GetType().Namespace.StartsWith("TREX_2G_Programmer"))
                foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) { sb.Append(f.Name).Append(':'); Dump(f.GetValue(o), sb); sb.Append(' '); }
            else
                sb.Append(o);
        }
    }
}
