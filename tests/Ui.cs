using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the program's config folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AFA_V5.Tests
{
    /// <summary>
    /// Runs the program's forms on an STA thread of their own and answers, in order, the modal
    /// windows they open: message boxes, dialogs and the program's own forms.
    /// </summary>
    static class Ui
    {
        public static void Run(Action action, params Action<Form>[] answers)
        {
            Exception error = null;
            Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
            Thread thread = new Thread(() =>
            {
                Watch(pending, answered, timers, e => error = error ?? e);
                try { action(); }
                catch (Exception e) { error = error ?? e; }
                // A timer left running would answer the windows of the next test.
                foreach (System.Windows.Forms.Timer timer in timers)
                    timer.Dispose();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
                if (error == null && pending.Count > 0)
                    error = new Exception(pending.Count + " expected window(s) never opened");
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A thread that never finishes must not keep the test run from ending.
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The forms did not finish");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        // A new timer watches for each next window, since a timer does not tick again while its
        // own answer runs a nested modal window.
        private static void Watch(Queue<Action<Form>> pending, HashSet<Form> answered, List<System.Windows.Forms.Timer> timers, Action<Exception> fail)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
            timers.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !answered.Contains(f));
                if (form == null)
                    return;
                answered.Add(form);
                // A dialog keeps its form from one showing to the next.
                form.VisibleChanged += (o, a) => { if (!form.Visible) answered.Remove(form); };
                timer.Stop();
                Watch(pending, answered, timers, fail);
                try
                {
                    if (pending.Count == 0)
                        throw new Exception("Unexpected window \"" + form.Text + "\": " + MessageText(form));
                    pending.Dequeue()(form);
                }
                catch (Exception ex)
                {
                    fail(ex);
                    form.Close();
                }
            };
            timer.Start();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static void Click(object owner, string buttonField)
        {
            object control = Get<object>(owner, buttonField);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        public static void Type(object owner, string textField, string text)
        {
            Get<Control>(owner, textField).Text = text;
        }

        public static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? "" : (string)text.GetValue(form);
        }

        /// <summary>Answers a message box: its text must contain the words given.</summary>
        public static Action<Form> Message(string words)
        {
            return form =>
            {
                string text = MessageText(form);
                form.Close();
                Assert.Contains(words, text);
            };
        }

        /// <summary>Answers a Save dialog with the file name given.</summary>
        public static Action<Form> SaveAs(string fileName)
        {
            return form =>
            {
                AllControls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                Press(form, "Save");
            };
        }

        /// <summary>Clicks the button of a dialog that the program does not own, by its text.</summary>
        public static void Press(Form form, string buttonText)
        {
            Button button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttonText);
            if (button == null)
                throw new Exception("No button " + buttonText + " in \"" + form.Text + "\"");
            button.PerformClick();
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                    yield return child;
            }
        }

        /// <summary>Starts from no saved settings, breakers, equipment or registration, and a new ppe table.</summary>
        public static void FreshData()
        {
            if (Directory.Exists(Config.FolderPath))
                Directory.Delete(Config.FolderPath, true);
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "afa.mdb"));
        }

        // Mono's file dialog opens in the folder last used and makes thumbnails of the images there
        // on a thread that can deadlock with its closing, so the dialogs are pointed at a folder of
        // this run's own, where no file keeps an image's name.
        private static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "afa-test-" + Guid.NewGuid().ToString("N"))).FullName;

        public static string TempFile(string extension)
        {
            Type config = typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig");
            if (config != null)
                config.GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Folder });
            return Path.Combine(Folder, Guid.NewGuid().ToString("N") + extension);
        }
    }
}
