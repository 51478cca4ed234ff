using System;
using Microsoft.Practices.CompositeUI;
using System.Windows.Forms;

namespace AssessmentModule.BsxnshManagement
{
    /// <summary>
    /// Reads the signed-in user's values from the parent work item's State, so that parent must
    /// have filled them in.
    /// </summary>
    public class BsxnshController : Controller
    {
        private BsxnshWorkItem workItem = null;

        public State ParentState
        {
            get { return WorkItem.Parent.State; }
        }

        /// <summary>
        /// Writes into the parent's State under "HintInfo", so the hint is shared by the parent's
        /// other parts.
        /// </summary>
        public void setHintInfo(string info)
        {
            ParentState["HintInfo"] = info;
        }

        /// <summary>
        /// The cast throws if the State value under this key is not a string; a missing key gives
        /// null.
        /// </summary>
        public string getLogonName()
        {
            return (string)WorkItem.Parent.State["logonName"];
        }

        public string getLogonFullName()
        {
            return (string)WorkItem.Parent.State["lastName"];
        }

        public string getUserDepID()
        {
            return (string)WorkItem.Parent.State["UserDepID"];
        }

        public string getUserDepName()
        {
            return (string)WorkItem.Parent.State["UserDepName"];
        }

        /// <summary>
        /// The injected value is kept in a field, but the getter always returns the current
        /// WorkItem cast, which is null if that work item is not a BsxnshWorkItem.
        /// </summary>
        [ServiceDependency(Type = typeof(BsxnshWorkItem))]
        public BsxnshWorkItem bsxnshWorkItem
        {
            get { return WorkItem as BsxnshWorkItem; }
            set { workItem = value; }
        }

        public void ShowManager(string UI)
        {
            bsxnshWorkItem.ShowManager(UI);
        }

    }
}
