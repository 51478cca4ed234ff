/*
 * Shows the TjfxWorkItem in the parent's "mainWorkspace". It looks up the item stored under the
 * key "TjfxWorkItem" in the parent's Items and, if none is found, first adds a new child work item
 * under that key.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using System.Windows.Forms;

namespace AssessmentModule.TjfxManagement
{
    public class RunWorkItem : IShowInShell
    {
        public void Show(WorkItem parentWorkItem)
        {
            TjfxWorkItem tjfxWorkItem = parentWorkItem.Items.Get<TjfxWorkItem>("TjfxWorkItem");
            if (tjfxWorkItem == null)
            {
                tjfxWorkItem = parentWorkItem.WorkItems.AddNew<TjfxWorkItem>("TjfxWorkItem");
            }
            tjfxWorkItem.Show(parentWorkItem.Workspaces["mainWorkspace"]);
        }
    }
}
