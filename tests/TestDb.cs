using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Shop.Tests
{
    /// <summary>Test helpers: a fresh database and answers to the program's message boxes.</summary>
    public static class TestDb
    {
        /// <summary>
        /// Puts the program's pictures beside the test host, where Program looks for them (Application.StartupPath),
        /// when the test assembly loads: Mono may run Program's type initializer as soon as it compiles a method
        /// that names Program, before that method's first line.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Pictures()
        {
            string pictures = Path.Combine(Application.StartupPath, "Resources");
            Directory.CreateDirectory(pictures);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources")))
                File.Copy(file, Path.Combine(pictures, Path.GetFileName(file)), true);
        }

        /// <summary>
        /// Runs the rest of the test in a new folder holding D/default.sql, so SQLTJ makes ./D/default.luck anew,
        /// and a folder named d:\ for the registration file.
        /// </summary>
        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "shop-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "D"));
            Directory.CreateDirectory(Path.Combine(dir, "d:\\"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "D", "default.sql"), Path.Combine(dir, "D", "default.sql"));
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        /// <summary>A fresh database with the seeded admin logged on and the settings loaded.</summary>
        public static void LogOn()
        {
            Fresh();
            ConsoleApplication1.Program.CurrMaster = new SqlDAL.Master().GetModel("admin");
            ConsoleApplication1.Program.Load_Variable();
        }

        /// <summary>The form's control of that name.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs act; every modal window that opens meanwhile is closed: a message box with OK, a dialog
        /// after answer has seen it. Returns the text of each message box shown.
        /// </summary>
        public static List<string> Modal(Action act, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            bool answering = false;
            EventHandler idle = delegate
            {
                if (answering) return;
                foreach (Form f in new List<Form>(EnumerateOpen()))
                {
                    if (before.Contains(f) || !f.Modal) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    before.Add(f);
                    if (text != null)
                    {
                        seen.Add((string)text.GetValue(f));
                        f.DialogResult = DialogResult.OK;
                        continue;
                    }
                    answering = true;
                    try { if (answer != null) answer(f); }
                    finally { answering = false; }
                    f.Close();
                }
            };
            // Mono runs neither a tick nor an idle event inside one of its own kind, so both check:
            // a modal loop opened inside answer is still seen.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += idle;
            timer.Start();
            Application.Idle += idle;
            try { act(); }
            finally
            {
                Application.Idle -= idle;
                timer.Dispose();
            }
            return seen;
        }

        static IEnumerable<Form> EnumerateOpen()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>net48 lacks this attribute; the compiler needs only its name.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
