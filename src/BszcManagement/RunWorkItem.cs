using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using System.Windows.Forms;

namespace AssessmentModule.BszcManagement
{
    /// <summary>
    /// Shell entry point; reuses a BszcWorkItem stored under the "BszcWorkItem" key, or adds a new
    /// one as a child.
    /// </summary>
    public class RunWorkItem : IShowInShell
    {
        public void Show(WorkItem parentWorkItem)
        {
            BszcWorkItem bszcWorkItem = parentWorkItem.Items.Get<BszcWorkItem>("BszcWorkItem");
            if (bszcWorkItem == null)
            {
                bszcWorkItem = parentWorkItem.WorkItems.AddNew<BszcWorkItem>("BszcWorkItem");
            }
            // The parent must expose a workspace named "mainWorkspace".
            bszcWorkItem.Show(parentWorkItem.Workspaces["mainWorkspace"]);
        }
    }
}
