using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using System.Windows.Forms;

namespace AssessmentModule.BsZbManagement
{
    /// <summary>
    /// Shell entry point; reuses a BsZbWorkItem stored under the "BsZbWorkItem" key, or adds a new
    /// one as a child.
    /// </summary>
    public class RunWorkItem : IShowInShell
    {
        public void Show(WorkItem parentWorkItem)
        {
            BsZbWorkItem bszbWorkItem = parentWorkItem.Items.Get<BsZbWorkItem>("BsZbWorkItem");
            if (bszbWorkItem == null)
            {
                bszbWorkItem = parentWorkItem.WorkItems.AddNew<BsZbWorkItem>("BsZbWorkItem");
            }
            // The parent must expose a workspace named "mainWorkspace".
            bszbWorkItem.Show(parentWorkItem.Workspaces["mainWorkspace"]);
        }
    }
}
