/*
 * Hosts the BsZb area: Show adds a new BsZbView to Items, displays it in the given workspace, then
 * activates this work item.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using System.Windows.Forms;

using AppFrameCommon;

namespace AssessmentModule.BsZbManagement
{
    public class BsZbWorkItem : WorkItem
    {
        public void Show(IWorkspace workspace)
        {
            BsZbView pageView = Items.AddNew<BsZbView>();
   
            workspace.Show(pageView);
             
            Activate();                          
        }
        public  void ShowManager(string UI)
        {
            try
            {
                // The true flag makes an unknown name throw here. That, a type without a public
                // parameterless constructor, or one not implementing IShowInShell, all end in the
                // catch as a warning box.
                Type typeUI = Type.GetType(UI, true);
                IShowInShell someManagement = (IShowInShell)Activator.CreateInstance(typeUI);
                someManagement.Show(this);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message.ToString(),
                    "",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
           
        }

    }


}
