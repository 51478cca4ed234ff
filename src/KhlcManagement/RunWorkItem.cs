/*
 * Shows the KhlcWorkItem in the parent's "mainWorkspace". It looks up the item stored under the
 * key "KhlcWorkItem" in the parent's Items and, if none is found, first adds a new child work item
 * under that key.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using System.Windows.Forms;

namespace AssessmentModule.KhlcManagement
{
    public class RunWorkItem : IShowInShell
    {
        public void Show(WorkItem parentWorkItem)
        {
            KhlcWorkItem khlcWorkItem = parentWorkItem.Items.Get<KhlcWorkItem>("KhlcWorkItem");
            if (khlcWorkItem == null)
            {
                khlcWorkItem = parentWorkItem.WorkItems.AddNew<KhlcWorkItem>("KhlcWorkItem");
            }
            khlcWorkItem.Show(parentWorkItem.Workspaces["mainWorkspace"]);
        }
    }
}
