/*
 * Work item of the document module. Show creates a DocUpView among its items, shows it in the
 * given workspace and activates the work item. ShowManager builds a module from its type name and
 * shows it, or reports any failure in a warning box.
 */
#region using

using System;
using System.Windows.Forms;
using AppFrameCommon;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;

using AssessmentModule;
#endregion
namespace AssessmentModule.DocUpManagement
{
	/// <summary>
	/// 文档工作组
	/// </summary>
	/// 
	/// 该类是模块工作组，派生于工作组类WorkItem
	/// 
	public class DocUpWorkItem : WorkItem
	{

		/// <summary>
		/// 显示窗口
		/// </summary>
		public void Show(IWorkspace workspace)
		{
			DocUpView tableView=this.Items.AddNew<DocUpView>();//界面
			workspace.Show(tableView);
			Activate();
		}

		/// <summary>
		/// 动态加载模块
		/// </summary>
		/// <param name="UI"></param>
		public void ShowManager(string UI)
		{
			try
			{
				Type type= Type.GetType(UI, true);
				IShowInShell item=(IShowInShell) Activator.CreateInstance(type);
				item.Show(this);

			}
			catch(Exception ex)
			{
				MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message.ToString(),"",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}


	}//class
}//namespace
