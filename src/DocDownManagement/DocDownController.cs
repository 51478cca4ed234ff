/*
 * Gives views access to session data and navigation through the work item. The user's identity and
 * department are read from the parent work item's State, and the hint text is written there too.
 * ShowManager passes the requested UI name on to the DocDownWorkItem. Every read and write goes
 * through WorkItem.Parent.State, so the parent must already hold these keys.
 */
using System;
using Microsoft.Practices.CompositeUI;

namespace AssessmentModule.DocDownManagement
{
    public class DocDownController : Controller
    {
        public Microsoft.Practices.CompositeUI.State ParentState
        {
            get
            {
                return WorkItem.Parent.State;
            }
        }

        public void setHintInfo(string info)
        {
            // The hint goes into the parent's State rather than this work item's, so it lands
            // under the "HintInfo" key that the parent shares with other work items.
            ParentState["HintInfo"] = info;
        }

        /// <summary>
        /// 获得当前登陆人账户
        /// </summary>
        /// <returns></returns>
        public string getLogonName()
        {
            // A null stored value comes back as null, but a stored value that is not a string
            // throws InvalidCastException. The three getters below behave the same way.
            return (string)WorkItem.Parent.State["logonName"];
        }

        /// <summary>
        /// 获得当前登陆人姓名
        /// </summary>
        /// <returns></returns>
        public string getLogonFullName()
        {
            return (string)WorkItem.Parent.State["lastName"];
        }

        /// <summary>
        /// 获得当前登陆人所在部门编码
        /// </summary>
        /// <returns></returns>
        public string getUserDepID()
        {
            return (string)WorkItem.Parent.State["UserDepID"];
        }

        /// <summary>
        /// 获得当前登陆人所在部门名称
        /// </summary>
        /// <returns></returns>
        public string getUserDepName()
        {
            return (string)WorkItem.Parent.State["UserDepName"];
        }



        private DocDownWorkItem workItem = null;
        /// <summary>
        /// 服务类
        /// </summary>
        [ServiceDependency(Type = typeof(DocDownWorkItem))]
        public DocDownWorkItem docDownWorkItem
        {
            get
            {
                // The as cast yields null when this controller's WorkItem is not a
                // DocDownWorkItem, and ShowManager below would then throw NullReferenceException.
                return this.WorkItem as DocDownWorkItem;
            }
            set
            {
                this.workItem = value;
            }
        }

        /// <summary>
        /// 显示管理主界面
        /// </summary>
        public void ShowManager(string UI)
        {
            docDownWorkItem.ShowManager(UI);
        }
    }
}
