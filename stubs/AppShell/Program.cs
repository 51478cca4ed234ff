// Stand-in for the host program (the shell) that loads this project's modules: a main window
// with a root WorkItem, the tab workspace "mainWorkspace", the signed-in user's State from
// App.config, HintInfo in a status bar, and each module named on the command line loaded by the
// type name of its IShowInShell class.
using System;
using System.Configuration;
using System.Windows.Forms;
using AppFrameCommon;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;

namespace AppShell
{
    public class ShellForm : Form
    {
        private readonly WorkItem root = new WorkItem();
        private readonly TabWorkspace workspace = new TabWorkspace();
        private readonly ToolStripStatusLabel hint = new ToolStripStatusLabel();

        public ShellForm()
        {
            Text = "部室绩效考核";
            Width = 1200;
            Height = 800;
            workspace.Dock = DockStyle.Fill;
            StatusStrip status = new StatusStrip();
            status.Items.Add(hint);
            Controls.Add(workspace);
            Controls.Add(status);
            root.Workspaces.Add(workspace, "mainWorkspace");
            foreach (string key in new string[] { "logonName", "lastName", "UserDepID", "UserDepName" })
                root.State[key] = ConfigurationManager.AppSettings[key];
            root.State.StateChanged += delegate(object sender, StateChangedEventArgs e)
            {
                if (e.Key == "HintInfo") hint.Text = Convert.ToString(e.NewValue);
            };
        }

        public WorkItem RootWorkItem { get { return root; } }

        /// <summary>Loads a module by its IShowInShell type name; the assembly defaults to AssessmentModule.</summary>
        public void ShowModule(string typeName)
        {
            try
            {
                Type type = Type.GetType(typeName.Contains(",") ? typeName : typeName + ", AssessmentModule", true);
                IShowInShell item = (IShowInShell)Activator.CreateInstance(type);
                item.Show(root);
            }
            catch (Exception ex)
            {
                MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            ShellForm shell = new ShellForm();
            shell.Load += delegate
            {
                foreach (string typeName in args) shell.ShowModule(typeName);
            };
            Application.Run(shell);
        }
    }
}
