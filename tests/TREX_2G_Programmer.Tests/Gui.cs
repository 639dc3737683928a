using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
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
        public static readonly string Tmp = Path.Combine(Path.GetTempPath(), "trex2g-tests");

        static Gui()
        {
            File.Copy("English.lang", Path.Combine(ExeDir, "English.lang"), true);
            Directory.CreateDirectory(Tmp);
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

        /// <summary>Every public field of the configuration, nested, as text: two equal dumps are equal configurations.</summary>
        public static string Dump(object o)
        {
            StringBuilder sb = new StringBuilder();
            Dump(o, sb);
            return sb.ToString();
        }

        static void Dump(object o, StringBuilder sb)
        {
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
