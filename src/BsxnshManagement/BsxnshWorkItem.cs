/*
 * Opens this work item's screens: Show adds a new BsxnshView to the work item's Items, displays it
 * in the given workspace and activates the work item. ShowManager builds a screen from a type name
 * given at run time and shows it with this work item.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using System.Windows.Forms;

namespace AssessmentModule.BsxnshManagement
{
    public class BsxnshWorkItem : WorkItem
    {
        /// <summary>
        /// 显示查询用户界面（主界面）
        /// </summary>

        public void Show(IWorkspace workspace)
        {
            // Items.AddNew creates the view inside this work item, so the view belongs to it.
            BsxnshView newview = Items.AddNew<BsxnshView>();
            workspace.Show(newview);
            this.Activate();
        }
        public void ShowManager(string UI)
        {

            try
            {
                // With throwOnError set to true, an unknown type name throws. The catch below then
                // reports it in a warning box. The type must implement IShowInShell and have a
                // public parameterless constructor.
                Type t = Type.GetType(UI, true);
                IShowInShell smartClientToolSelection = (IShowInShell)Activator.CreateInstance(t);
                smartClientToolSelection.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
