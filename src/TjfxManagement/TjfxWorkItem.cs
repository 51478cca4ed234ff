/*
 * Shows a TjfxView in a given workspace and can launch further modules by type name. ShowManager
 * loads the named type, creates an instance that must implement IShowInShell, and lets it show
 * itself with this work item as its parent. An unknown type name, a failed constructor or a failed
 * cast is reported in a message box.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows.Forms;
using AppFrameCommon;

namespace AssessmentModule.TjfxManagement
{
    public class TjfxWorkItem : WorkItem
    {
        public void Show(IWorkspace workspace)
        {
            TjfxView view = Items.AddNew<TjfxView>();
            workspace.Show(view);
            this.Activate();
        }

        public void ShowManager(string UI)
        {
            try
            {
                Type type = Type.GetType(UI, true);
                IShowInShell s = (IShowInShell)Activator.CreateInstance(type);
                s.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
