using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MosaicDotNet.Tests
{
    /// <summary>
    /// Runs form code on a thread of its own and answers, from a timer, the dialogs that a click opens.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Clicks button and hands each dialog that opens meanwhile to the next answer; a dialog
        /// with no answer left, or whose answer fails, is closed. Returns the dialogs in the order
        /// they opened.
        /// </summary>
        public static List<Form> Click(Button button, params Action<Form>[] answers)
        {
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var pending = new Queue<Action<Form>>(answers);
            var dialogs = new List<Form>();
            Exception error = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !known.Contains(f));
                    if (dialog == null) return;
                    known.Add(dialog);
                    dialogs.Add(dialog);
                    try
                    {
                        if (pending.Count > 0) pending.Dequeue()(dialog);
                        else dialog.Close();
                    }
                    catch (Exception failed)
                    {
                        error = failed;
                        dialog.Close();
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return dialogs;
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Controls(child)));
        }

        public static void Accept(Form dialog)
        {
            dialog.AcceptButton.PerformClick();
        }

        /// <summary>The text of one of Mono's message boxes.</summary>
        public static string Message(Form messageBox)
        {
            return Field<string>(messageBox, "msgbox_text");
        }
    }
}
