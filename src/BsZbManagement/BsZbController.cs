/*
 * Gives views access to the parent work item's shared State. It stores a hint string under
 * "HintInfo" and reads the logon name, last name, department id and department name stored there,
 * casting each value to string. ShowManager passes a type name on to the injected BsZbWorkItem,
 * which loads and shows that module.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;


using System.Windows.Forms;
using AppFrameCommon;

namespace AssessmentModule.BsZbManagement
{
    public class BsZbController : Controller
    {
        public State ParentState
        {
            get
            {
                return this.WorkItem.Parent.State;
            }
        }
        public void setHintInfo(string info)
        {
            this.ParentState["HintInfo"] = info;
        }
        public string getLogonName()
        {   
            // A value under this key that is not a string makes the cast throw, and a null value
            // comes back as null.
            return (string)WorkItem.Parent.State["logonName"];
        }
        public string getLogonFullName()
        {
            return (string)WorkItem.Parent.State["lastName"];
        }
        public  string getUserDepID()
        {           
            return (string)WorkItem.Parent.State["UserDepID"];
        }
        public string getUserDepName()
        {
            return (string)WorkItem.Parent.State["UserDepName"];
        }

        private BsZbWorkItem workItem = null;

        [ServiceDependency(Type = typeof(BsZbWorkItem))]
        public BsZbWorkItem bszbWorkItem
        {
            get
            {
                return WorkItem as BsZbWorkItem;
            }
            set
            {
                workItem = value;
            }
        }
        public void ShowManager(string UI)
        {
            bszbWorkItem.ShowManager(UI);
        }
    }
}
