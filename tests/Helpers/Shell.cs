using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppFrameCommon;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AssessmentModule.Tests.Helpers
{
    /// <summary>Opens modules as the shell does: a root WorkItem with a shown mainWorkspace and the signed-in user.</summary>
    public sealed class Shell : IDisposable
    {
        public readonly WorkItem Root = new WorkItem();
        public readonly TabWorkspace Workspace = new TabWorkspace();
        private readonly Form form = new Form();
        private readonly Timer guard = new Timer { Interval = 200 };
        private readonly List<string> unexpected = new List<string>();

        public Shell(string depId = "T01", string depName = "测试部", string logonName = "tester", string lastName = "测试员")
        {
            // a message box that no Dialogs.Answer expects is closed and fails the test, instead of waiting forever
            guard.Tick += delegate { if (Dialogs.Active == 0) unexpected.AddRange(Dialogs.CloseMessageBoxes()); };
            guard.Start();
            form.Size = new System.Drawing.Size(1200, 800);
            Workspace.Dock = DockStyle.Fill;
            form.Controls.Add(Workspace);
            form.Show();
            Root.Workspaces.Add(Workspace, "mainWorkspace");
            Root.State["logonName"] = logonName;
            Root.State["lastName"] = lastName;
            Root.State["UserDepID"] = depId;
            Root.State["UserDepName"] = depName;
        }

        public T Open<T>(IShowInShell module) where T : Control
        {
            module.Show(Root);
            Application.DoEvents();
            return Views<T>().Last();
        }

        public IEnumerable<T> Views<T>() where T : Control
        {
            return Workspace.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<T>());
        }

        public void Dispose()
        {
            guard.Stop();
            guard.Dispose();
            form.Dispose();
            if (unexpected.Count > 0) throw new InvalidOperationException("unexpected message: " + string.Join(" / ", unexpected));
        }

        /// <summary>A private field of a view, such as one of its controls.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a private method of a view, such as a click handler.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(owner, args);
        }
    }

    /// <summary>Runs SQL for the tests' own rows.</summary>
    public static class Sql
    {
        public static void Exec(string database, params string[] statements)
        {
            Database db = DatabaseFactory.CreateDatabase(database);
            foreach (string statement in statements) db.ExecuteNonQuery(db.GetSqlStringCommand(statement));
        }

        public static DataTable Query(string database, string sql)
        {
            Database db = DatabaseFactory.CreateDatabase(database);
            return db.ExecuteDataSet(db.GetSqlStringCommand(sql)).Tables[0];
        }
    }

    /// <summary>
    /// Answers the dialogs shown while an action runs, in the order they appear: a message box takes
    /// the next answer if it is a DialogResult (else OK) and its text is recorded; a file or folder
    /// dialog takes the next answer, a path; any other modal form is handed to the next answer, an
    /// Action&lt;Form&gt; that fills it in and closes it.
    /// </summary>
    public static class Dialogs
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>How many Answer calls are running.</summary>
        public static int Active;

        /// <summary>Closes the message boxes shown now, with OK, and returns their texts.</summary>
        public static List<string> CloseMessageBoxes()
        {
            List<string> texts = new List<string>();
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                box.DialogResult = DialogResult.OK;
            }
            return texts;
        }

        public static List<string> Answer(Action action, params object[] answers)
        {
            List<string> texts = new List<string>();
            Queue<object> queue = new Queue<object>(answers);
            HashSet<Form> handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                        box.DialogResult = queue.Count > 0 && queue.Peek() is DialogResult ? (DialogResult)queue.Dequeue() : DialogResult.OK;
                    }
                    else if (box.GetType().Name == "DialogForm")
                    {
                        object dialog = box.GetType().GetField("owner", Private).GetValue(box);
                        string path = (string)queue.Dequeue();
                        if (dialog is FileDialog)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                        }
                        else
                        {
                            typeof(FolderBrowserDialog).GetField("selectedPath", Private).SetValue(dialog, path);
                            box.DialogResult = DialogResult.OK;
                        }
                    }
                    else if (box.Modal && queue.Count > 0 && queue.Peek() is Action<Form> && handled.Add(box))
                    {
                        ((Action<Form>)queue.Dequeue())(box);
                    }
                }
            };
            timer.Start();
            Active++;
            try { action(); }
            finally { Active--; timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
