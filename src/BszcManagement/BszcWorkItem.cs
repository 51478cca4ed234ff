/*
 * Hosts the Bszc area the same way as BsZbWorkItem: Show adds, displays and activates a new
 * BszcView. ShowManager creates an IShowInShell module from a type name and shows it with this
 * work item.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using AppFrameCommon;

namespace AssessmentModule.BszcManagement
{
    public class BszcWorkItem : WorkItem
    {
      
	    public void Show(IWorkspace workspace)
        {
            BszcView pageView = Items.AddNew<BszcView>();

            workspace.Show(pageView);

            Activate();                          
        }
        public  void ShowManager(string UI)
        {
            try
            {
                Type typeUI = Type.GetType(UI, true);
                IShowInShell someManagement = (IShowInShell)Activator.CreateInstance(typeUI);
                someManagement.Show(this);
            }
            catch (Exception ex)
            {
                // Any failure while resolving, creating or showing the module is reported here and
                // is not rethrown.
                System.Windows.Forms.MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message.ToString(),
                    "",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
        }
    }
}
