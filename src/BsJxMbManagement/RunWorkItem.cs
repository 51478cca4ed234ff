/*
 * Shows the BsmbWorkItem in the parent's "mainWorkspace". It looks up the item stored under the
 * key "BsmbWorkItem" in the parent's Items and, if none is found, first adds a new child work item
 * under that key.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using System.Windows.Forms;


namespace AssessmentModule.BsJxMbManagement
{
    public class RunWorkItem : IShowInShell
    {
        public void Show(WorkItem parentWorkItem)
        {
            BsmbWorkItem mbWorkItem = parentWorkItem.Items.Get<BsmbWorkItem>("BsmbWorkItem");
            if (mbWorkItem == null)
            {
                mbWorkItem = parentWorkItem.WorkItems.AddNew<BsmbWorkItem>("BsmbWorkItem");
            }
            mbWorkItem.Show(parentWorkItem.Workspaces["mainWorkspace"]);
        }
    }
}
