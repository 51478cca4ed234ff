/*
 * Entry point that opens the document module inside the parent work item's mainWorkspace.
 */
#region using
using System.Windows.Forms;
using AppFrameCommon;
using Microsoft.Practices.CompositeUI;

using AssessmentModule;
#endregion
namespace AssessmentModule.DocUpManagement	//命名空间AssessmentModule.DocUpManagement，这部分仅开发人员识别，不要求与模块名一致
{
    /// <summary>
    /// 显示窗口
    /// </summary>
	public class RunWorkItem : IShowInShell
	{
		#region IShowInShell 成员
		/// <summary>
		/// 显示窗口
		/// </summary>
		/// <param name="parentWorkItem"></param>
		public void Show(WorkItem parentWorkItem)
		{
			DocUpWorkItem Item=parentWorkItem.Items.Get<DocUpWorkItem>("DocUpWorkItem");
			// A new DocUpWorkItem is added under that same key only when the lookup returns null.
			if (Item == null)
			{
				Item=parentWorkItem.WorkItems.AddNew<DocUpWorkItem>("DocUpWorkItem");
			}
			Item.Show(parentWorkItem.Workspaces["mainWorkspace"]);
		}
		#endregion

	}//class
}//namespace
