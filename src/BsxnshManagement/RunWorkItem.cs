using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using System.Windows.Forms;

namespace AssessmentModule.BsxnshManagement
{
    /// <summary>
    /// Shell entry point; reuses a BsxnshWorkItem stored under the "BsxnshWorkItem" key, or adds a new
    /// one as a child.
    /// </summary>
    public class RunWorkItem : IShowInShell
    {
        public void Show(WorkItem parentWorkItem)
        {
            BsxnshWorkItem bsxnshWorkItem = parentWorkItem.Items.Get<BsxnshWorkItem>("BsxnshWorkItem");
            if (bsxnshWorkItem == null)
            {
                bsxnshWorkItem = parentWorkItem.WorkItems.AddNew<BsxnshWorkItem>("BsxnshWorkItem");
            }
            // The parent must expose a workspace named "mainWorkspace".
            bsxnshWorkItem.Show(parentWorkItem.Workspaces["mainWorkspace"]);
        }
    }
}
