/*
 * Work item of this module. Show adds a new BsmbView to the item collection, displays it in the
 * given workspace and activates the work item. ShowManager loads another module by its type name.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;


namespace AssessmentModule.BsJxMbManagement
{ 
	/// <summary>
	/// BsmbWorkItem 的摘要说明
	/// </summary>
    public class BsmbWorkItem : WorkItem
	{ 
        public void Show(IWorkspace workspace)
        {
            BsmbView bsmbview = this.Items.AddNew<BsmbView>();  //控件界面
            workspace.Show(bsmbview);
            Activate();
        }

        /// <summary>
        /// 動態加載模塊
        /// </summary>
        /// <param name="UI"></param>
        public void ShowManager(string UI)
        {
            try
            {
                // With throwOnError true, a missing type raises here. Every failure, including a
                // type that does not implement IShowInShell, lands in the catch below.
                Type type = Type.GetType(UI, true);
                IShowInShell item = (IShowInShell)Activator.CreateInstance(type);
                item.Show(this);

            }
            catch (Exception ex)
            {
                MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message.ToString(), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
	}
}
