/*
 * Gives views session data and navigation by going through the parent work item's shared State.
 * Login name, full name and department code and name are read from State keys, and hint text is
 * stored under "HintInfo" for the parent to use. ShowManager hands the requested UI name to the
 * TjfxWorkItem. The parent must have filled these keys before any getter is called.
 */
using System;
using Microsoft.Practices.CompositeUI;

namespace AssessmentModule.TjfxManagement
{
    public class TjfxController : Controller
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
            // Any earlier value under "HintInfo" in the parent's State is overwritten by this
            // call.
            ParentState["HintInfo"] = info;
        }

        /// <summary>
        /// 获得当前登陆人账户
        /// </summary>
        /// <returns></returns>
        public string getLogonName()
        {
            // The (string) cast returns null for a null entry but throws InvalidCastException for
            // a stored value of another type. The same holds for the getters that follow.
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



        private TjfxWorkItem workItem = null;
        /// <summary>
        /// 服务类
        /// </summary>
        [ServiceDependency(Type = typeof(TjfxWorkItem))]
        public TjfxWorkItem tjfxWorkItem
        {
            get
            {
                // This reads the controller's WorkItem through an as cast, giving null if that
                // work item is not a TjfxWorkItem.
                return this.WorkItem as TjfxWorkItem;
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
            // This throws NullReferenceException if the work item cast above produced null.
            tjfxWorkItem.ShowManager(UI);
        }
    }
}
