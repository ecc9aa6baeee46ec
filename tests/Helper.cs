using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Cyronex.DataArcUI.Forms;

namespace Cyronex.DataArcUI.Tests
{
    /// <summary>
    /// Starts FormMain as Main does, with the stand-in of data_arc_api on a store file of its own,
    /// and works it as a user would.
    /// </summary>
    public class Helper : IDisposable
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        protected readonly string store = Path.GetTempFileName();
        protected FormMain form;
        /// <summary>The captions of the dialogs answered, in order.</summary>
        protected readonly List<string> dialogs = new List<string>();
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>
        /// The ODBC driver manager reads the folder of its data sources once a process: one data
        /// source, ArchiveDSN, for all the tests.
        /// </summary>
        static Helper()
        {
            var odbc = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dataarc-odbc")).FullName;
            File.WriteAllText(Path.Combine(odbc, "odbc.ini"), "[ArchiveDSN]\nDriver=none\n");
            Environment.SetEnvironmentVariable("ODBCSYSINI", odbc);
        }

        public Helper()
        {
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && f.Modal);
                if (dialog != null && answers.Count > 0)
                {
                    dialogs.Add(dialog.Text);
                    answers.Dequeue()(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Writes the store, a storage directory and then lines of "domain name value", and starts
        /// the program on it.
        /// </summary>
        protected void Open(params string[] lines)
        {
            var storage = new[] { "params storage_root /", "params storage_path srv/archive/" };
            File.WriteAllLines(store, storage.Concat(lines).Select(l => l.Replace(' ', '\t')));
            Environment.SetEnvironmentVariable("DATA_ARC_STORE", store);
            Reopen();
        }

        /// <summary>Starts the program again on the store as it is.</summary>
        protected void Reopen()
        {
            Close();
            form = new FormMain();
            form.Show();
            Application.DoEvents();
        }

        void Close()
        {
            if (form != null)
            {
                typeof(FormMain).GetField("forceClosing", Members).SetValue(form, true);
                form.Dispose();
            }
        }

        /// <summary>Answers the next dialog that opens over FormMain.</summary>
        protected void OnDialog(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        protected static Action<Form> Press(string button)
        {
            return dialog => Find<Button>(dialog, button).PerformClick();
        }

        /// <summary>A control by name, a child before a grandchild, or a button by its text.</summary>
        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, false).Concat(parent.Controls.Find(name, true)).OfType<T>().FirstOrDefault()
                ?? All(parent).OfType<T>().First(c => c.Text.Replace("&", "") == name);
        }

        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        protected T Find<T>(string name) where T : Control
        {
            return Find<T>(form, name);
        }

        protected static void Click(Control parent, string link)
        {
            Call(Find<LinkLabel>(parent, link), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        /// <summary>A value as the stand-in saved it, null when not saved.</summary>
        protected string Stored(string name, string domain = "params")
        {
            return File.ReadAllLines(store).Select(l => l.Split('\t')).Where(v => v[0] == domain && v[1] == name).Select(v => v[2]).FirstOrDefault();
        }

        /// <summary>
        /// Also takes what the test left in the thread's queue, such as the quit message of Exit,
        /// which would otherwise end the next test's first dialog at once.
        /// </summary>
        public void Dispose()
        {
            timer.Dispose();
            Close();
            Application.DoEvents();
            File.Delete(store);
        }
    }
}
