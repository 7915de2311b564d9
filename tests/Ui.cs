using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives windows as a user would: finds controls by name or label, and answers the modal
    /// dialog that a button opens.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The input laid out beside the label with this text in a FormInputs dialog.
        /// </summary>
        public static T Input<T>(Form dialog, string label) where T : Control
        {
            Control panel = dialog.Controls[0];
            for (int i = 0; i < panel.Controls.Count; i++)
            {
                if (panel.Controls[i] is Label && panel.Controls[i].Text == label)
                    return (T)panel.Controls[i + 1];
            }
            throw new ArgumentException("no input labelled " + label);
        }

        public static void Choose(Form dialog, string label, string option)
        {
            Input<Panel>(dialog, label).Controls.Cast<RadioButton>().Single(b => b.Text == option).Checked = true;
        }

        public static void Press(Form dialog, string text)
        {
            dialog.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Clicks the opener and lets answer fill in and close the dialog it shows.
        /// </summary>
        public static void Answer(Button opener, Action<Form> answer)
        {
            Answer(opener.FindForm(), opener.PerformClick, answer);
        }

        /// <summary>
        /// Runs open and, once a window other than the owner is shown, lets answer fill it in and
        /// close it.
        /// </summary>
        public static void Answer(Form owner, Action open, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != owner && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
                if (dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
        }

        /// <summary>
        /// Calls a protected member of a cell, as the grid does on a click or key.
        /// </summary>
        public static void Raise(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
