/*
 * Runs a test body against a live main window. Run sets Program's statics, loads path storage and
 * starts an STA thread that shows the form and calls the body, then waits up to a minute, deletes
 * the temporary folder and rethrows any failure on the test thread. Get reaches the form's private
 * fields by reflection. When polls on a WinForms timer, so checks fire while a click's work or a
 * modal dialog pumps messages, and Answer builds on it to press dialog buttons.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using log4net;
using MeasConverterGui.Controls;

namespace MeasConverterGui.Tests
{
    /// <summary>
    /// Shows the real main window on a UI thread of its own, with Program's state set as Main sets
    /// it, and works its controls as a user would.
    /// </summary>
    sealed class FormDriver
    {
        public MeasProcessor Form { get; private set; }
        public string Temp { get; private set; }

        public static void Run(Action<FormDriver> body)
        {
            var driver = new FormDriver { Temp = Path.Combine(Path.GetTempPath(), "krtek-" + Guid.NewGuid().ToString("N")) };
            Directory.CreateDirectory(driver.Temp);
            Program.Locales = new LocaleText(string.Format(Program.LocalizationFormatedPath, "en-US"), ';', false);
            Program.Log = LogManager.GetLogger(typeof(Program));
            // Path storage points at a file in the per-run temporary folder, so a folder picked in
            // one test does not reach another.
            Program.PathStorageTarget = Path.Combine(driver.Temp, "ui-storage.xml");
            Program.ProcessRemovesDirectory = "Eval";
            Configuration.PathStorage.Instance.Load();
            ExceptionDispatchInfo failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // The form is disposed when the body ends, so all control access has to happen
                    // inside the body.
                    using (driver.Form = Show())
                        body(driver);
                }
                catch (Exception ex)
                {
                    // Capturing keeps the original stack trace for the rethrow on the calling
                    // thread.
                    failure = ExceptionDispatchInfo.Capture(ex);
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The thread is a background thread, so a hung window cannot keep the process alive.
            // On timeout the message lists each open form with its controls' texts, which shows
            // the dialog that was waiting.
            bool ended = thread.Join(TimeSpan.FromSeconds(60));
            Directory.Delete(driver.Temp, true);
            if (!ended)
                throw new TimeoutException("The window did not finish within a minute; open: " +
                    string.Join(" | ", Application.OpenForms.Cast<Form>().Select(f => f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)))));
            failure?.Throw();
        }

        public static MeasProcessor Show()
        {
            var form = new MeasProcessor();
            form.Show();
            // DoEvents lets the newly shown form handle its pending messages before the body
            // starts.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public T Get<T>(string field) => Get<T>(Form, field);

        public string Log => Get<TextBox>("textLog").Text;

        public void Tab(string page) => Get<TabControl>("tabControl").SelectedTab = Get<TabPage>(page);

        public void Select(string selector, string path) => Get<SourceSelector>(selector).Source = path;

        public void Click(string button) => Get<Button>(button).PerformClick();

        public string Dir(params string[] parts)
        {
            string path = Path.Combine(new[] { Temp }.Concat(parts).ToArray());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Writes a zip archive with the given entries, each holding its own name.</summary>
        public string Zip(string name, params string[] entries)
        {
            string path = Path.Combine(Dir("archives"), name);
            using (var zip = new ZipFile())
            {
                foreach (var entry in entries)
                    zip.AddEntry(entry, entry);
                zip.Save(path);
            }
            return path;
        }

        /// <summary>Once the condition holds, runs the action on the UI thread, while an action or a dialog runs.</summary>
        public void When(Func<bool> condition, Action action)
        {
            // The timer ticks on the UI thread, so the condition and action can touch controls
            // directly; it ticks only while messages are being pumped.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (!condition())
                    return;
                // The timer is disposed before the action runs, so the action fires once even if
                // it opens a modal loop that keeps pumping.
                timer.Dispose();
                action();
            };
            timer.Start();
        }

        /// <summary>Clicks the button with this text on the next dialog that opens.</summary>
        public void Answer(string text) => When(() => DialogButton(text) != null, () => DialogButton(text).PerformClick());

        /// <summary>
        /// Searches every visible form except the main window, comparing button texts with the
        /// mnemonic ampersands removed.
        /// </summary>
        static Button DialogButton(string text) =>
            Application.OpenForms.Cast<Form>().Where(f => !(f is MeasProcessor) && f.Visible)
                .SelectMany(All).OfType<Button>().FirstOrDefault(b => b.Visible && b.Text.Replace("&", "") == text);

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
