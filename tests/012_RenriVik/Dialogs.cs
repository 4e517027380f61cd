using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.RenriVik
{
    /// <summary>
    /// Answers the windows a job opens, one step after the other, as the user would: each step waits
    /// for an open form it accepts, then acts on it (its act may open the next window).
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>The text of every message box answered, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        public Dialogs()
        {
            timer.Tick += (sender, e) =>
            {
                var modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
                if (modal.Count == 0)
                {
                    lastStep = DateTime.Now;
                }
                else if (DateTime.Now - lastStep > TimeSpan.FromSeconds(30))
                {
                    // A window that no step answers would hold the test for ever: it fails instead.
                    Error = Error ?? new TimeoutException("no step answered " + string.Join(", ", modal.Select(f => f.GetType().Name)));
                    steps.Clear();
                    modal.ForEach(f => f.Close());
                    return;
                }
                if (steps.Count == 0) return;
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(steps.Peek().Key);
                if (form == null) return;
                lastStep = DateTime.Now;
                var act = steps.Dequeue().Value;
                // Posted, not run in the tick: Mono fires no tick while one runs, and the act may
                // open the next modal window.
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        act(form);
                    }
                    catch (Exception ex)
                    {
                        Error = Error ?? ex;
                        steps.Clear();
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) open.Close();
                    }
                }));
            };
            timer.Start();
        }

        /// <summary>The first failure of a step; the modal windows were closed then.</summary>
        public Exception Error;
        DateTime lastStep = DateTime.Now;

        public bool Done => steps.Count == 0;

        public Dialogs On<T>(Action<T> act) where T : Form
        {
            return On(f => f is T, f => act((T)f));
        }

        public Dialogs On(Func<Form, bool> match, Action<Form> act)
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => match(f) && f.Visible, act));
            return this;
        }

        /// <summary>Answers the next message box with the given button.</summary>
        public Dialogs Message(DialogResult answer)
        {
            return On(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = answer;
            });
        }

        public void Dispose() => timer.Dispose();

        internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>Types into a grid cell and ends the edit, as the grid does when the user leaves the cell.</summary>
        internal static void Edit(DataGridView grid, int column, int row, object value)
        {
            grid[column, row].Value = value;
            typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>Runs the message loop until the condition holds (at most about 15 seconds).</summary>
        internal static void Until(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
