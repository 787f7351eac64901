using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CIMConfigurationTool.Tests
{
    /// <summary>
    /// Reaches the form's private members the way its own event wiring does.
    /// </summary>
    static class Reach
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs an event handler as the control would.</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Answers the modal dialogs that a handler opens, in order, while the handler runs. Message
    /// boxes are recorded and closed.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer();
        readonly Queue<Answer> answers;
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unanswered = new List<string>();
        int ticksWaiting;

        public Dialogs(params Answer[] answers)
        {
            this.answers = new Queue<Answer>(answers);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form form in new List<Form>(OpenForms()))
            {
                if (!form.Visible || answered.Contains(form) || !form.Modal)
                    continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    answered.Add(form);
                    Messages.Add((string)text.GetValue(form));
                    // The first button: OK, or Yes where the box asks.
                    Button[] buttons = (Button[])form.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    buttons[0].PerformClick();
                }
                else if (answers.Count > 0 && answers.Peek().Matches(form))
                {
                    // Acted on outside the tick, as an answer may open a dialog of its own and
                    // Mono fires no timer inside its own tick.
                    answered.Add(form);
                    ticksWaiting = 0;
                    Answer answer = answers.Dequeue();
                    form.BeginInvoke((MethodInvoker)(() => answer.Act(form)));
                }
                else if (++ticksWaiting > 100)
                {
                    answered.Add(form);
                    Unanswered.Add(form.GetType().Name);
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            Assert.Empty(Unanswered);
        }

        /// <summary>An answer for a form of type T: act on it, then close it with the result.</summary>
        public static Answer Form<T>(Action<T> act, DialogResult result = DialogResult.OK) where T : Form
        {
            return new Answer(form => form is T, form =>
            {
                act((T)form);
                form.DialogResult = result;
            });
        }

        /// <summary>An answer for an open or save file dialog: the given path, then its OK button.</summary>
        public static Answer File(string path)
        {
            return new Answer(form => Owner(form) != null, form =>
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(Owner(form))).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(Owner(form))).PerformClick();
            });
        }

        // Mono shows a file dialog in a form that holds the dialog object.
        static FileDialog Owner(Form form)
        {
            FileDialog owner = null;
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                owner = owner ?? field.GetValue(form) as FileDialog;
            return owner;
        }
    }

    public sealed class Answer
    {
        public readonly Func<Form, bool> Matches;
        public readonly Action<Form> Act;

        public Answer(Func<Form, bool> matches, Action<Form> act)
        {
            Matches = matches;
            Act = act;
        }
    }

    /// <summary>
    /// A shown main form with the program's shared lists emptied, as at the program's start.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly CIMConfigurationToolMainForm form;
        protected readonly string dir;

        static FormTest()
        {
            // The program reads its built-in data files from the executable's folder; under the
            // test runner that is the test host's folder, so the files are put beside it.
            string hostDir = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (string name in new[] { "BuiltInDSSystemProps.xml", "BuiltInUsersAndGroups.xml" })
                System.IO.File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(hostDir, name), true);
        }

        protected FormTest()
        {
            Program.arrayListACL.Clear();
            Program.arrayListACLPlaceHolder.Clear();
            Program.arrayListgIndexFieldName.Clear();
            Program.arrayStringUsersList.Clear();
            Program.arrayStringGroupsList.Clear();
            Program.arrayStringUsersHandle.Clear();
            Program.arrayStringGroupsHandle.Clear();
            dir = Path.Combine(Path.GetTempPath(), "cimtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            form = new CIMConfigurationToolMainForm();
            form.Show();
            Application.DoEvents();
        }

        protected DataGridView Map { get { return Get<DataGridView>("dataGridViewMap"); } }
        protected DataGridView Csv { get { return Get<DataGridView>("datagridviewCSVField"); } }

        protected int Row(string property)
        {
            foreach (DataGridViewRow row in Map.Rows)
                if (property.Equals(row.Cells["columnPropertyName"].Value))
                    return row.Index;
            return -1;
        }

        protected void Select(DataGridView grid, int row)
        {
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[row].Cells[0];
            grid.Rows[row].Selected = true;
        }

        protected void MapField(int csvRow, string property)
        {
            Select(Csv, csvRow);
            Select(Map, Row(property));
            Assert.Empty(Run("buttonLeftToRight_Click"));
        }
        protected T Get<T>(string name)
        {
            return Reach.Get<T>(form, name);
        }

        protected string WriteFile(string name, string content)
        {
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Runs a handler while the dialogs it opens are answered; returns its messages.</summary>
        protected List<string> Run(string handler, params Answer[] answers)
        {
            using (Dialogs dialogs = new Dialogs(answers))
            {
                Reach.Click(form, handler);
                Application.DoEvents();
                return dialogs.Messages;
            }
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
