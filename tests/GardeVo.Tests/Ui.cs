using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace GardeVo.Tests
{
    /// <summary>
    /// Runs a call of the program that opens modal windows, and hands each window that opens
    /// meanwhile (message boxes too) to a handler that answers it, as a user would.
    /// </summary>
    static class Ui
    {
        public static void Run(Action Call, Action<Form> Handle)
        {
            var Seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var Timer = new Timer() { Interval = 100 };
            Timer.Tick += (s, e) =>
            {
                foreach (Form Window in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (Window.Visible && Seen.Add(Window)) Window.BeginInvoke(new Action(() => Handle(Window)));
                }
            };
            Timer.Start();
            try { Call(); }
            finally { Timer.Dispose(); }
        }

        /// <summary>
        /// Runs the call and answers every message box with Answer; returns the texts shown.
        /// </summary>
        public static List<string> Answering(DialogResult Answer, Action Call)
        {
            var Texts = new List<string>();
            Run(Call, Window => { Texts.Add(MessageText(Window)); Window.DialogResult = Answer; });
            return Texts;
        }

        /// <summary>
        /// Runs the call; a window of type T goes to OnForm (a failed assertion there closes it and
        /// fails the test), every other one (message boxes) is answered with Answer and its text
        /// returned.
        /// </summary>
        public static List<string> Drive<T>(Action Call, Action<T> OnForm, DialogResult Answer = DialogResult.OK) where T : Form
        {
            var Shown = new List<string>();
            Exception Failure = null;
            Run(Call, Window =>
            {
                if (!(Window is T)) { Shown.Add(MessageText(Window)); Window.DialogResult = Answer; return; }
                try { OnForm((T)Window); }
                catch (Exception Ex) { Failure = Failure ?? Ex; Window.Close(); }
            });
            if (Failure != null) ExceptionDispatchInfo.Capture(Failure).Throw();
            return Shown;
        }

        public static T Find<T>(Control Window, string Name) where T : Control
        {
            return (T)Window.Controls.Find(Name, true)[0];
        }

        /// <summary>
        /// The text of a message box (Mono keeps it in a private field), else the window's caption.
        /// </summary>
        public static string MessageText(Form Window)
        {
            FieldInfo Field = Window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return Field != null ? (string)Field.GetValue(Window) : Window.Text;
        }

        /// <summary>
        /// Calls a form's own private handler, e.g. Invoke(form, "SaveButton_Click").
        /// </summary>
        public static void Invoke(object Target, string Handler, EventArgs Args = null)
        {
            Target.GetType().GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(Target, new object[] { Target, Args ?? EventArgs.Empty });
        }
    }
}
