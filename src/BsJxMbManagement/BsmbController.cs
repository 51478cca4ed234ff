/*
 * Gives module code a narrow view of its host. The controller resolves its BsmbWorkItem and reads
 * and writes the parent work item's shared State by string key. That State holds the logged-in
 * user's login name, full name and department. ShowManager hands module type names to the work
 * item to load.
 */
using System;
using AppFrameCommon;
using Microsoft.Practices.CompositeUI;

namespace AssessmentModule.BsJxMbManagement		//命名空间AssessmentModule.BsJxMbManagement，这部分仅开发人员识别，不要求与模块名一致
{
    /// <summary>
    /// 模块控制器
    /// </summary>
    public class BsmbController : Controller
    {
        /// <summary>
        /// 工作组
        /// </summary>
        private BsmbWorkItem workItem = null;
        /// <summary>
        /// 工作组物件
        /// </summary>
        [ServiceDependency(Type = typeof(BsmbWorkItem))]
        public BsmbWorkItem bsmbWorkItem
        {
            // The getter reads the controller's own WorkItem, not the workItem field that the
            // setter writes. The as cast yields null when that work item is of another type.
            get { return this.WorkItem as BsmbWorkItem; }
            set { workItem = value; }
        }


        public State ParentState//共享父窗体状态
       {
           // Every getter below goes through here, so each one needs the work item to have a
           // parent.
           get { return this.WorkItem.Parent.State; }      
       }

        public void setHintInfo(string info)//单向传递父窗体提示信息
        {
            ParentState["HintInfo"] = info;
        }
        /// <summary>
        /// 得到当前登录人登录名
        /// </summary>
        /// <returns></returns>
        public string getLogonName()//当前登录人login帐户
        {
            // The cast throws if the entry holds a non-string value; a null entry stays null.
            return (string)ParentState["logonName"];
        }
        /// <summary>
        /// 得到当前登录全名
        /// </summary>
        /// <returns></returns>
        public string getLogonFullName()//当前登录人全名
        {
            return (string)ParentState["lastName"];
        }
        /// <summary>
        /// 得到当前登录人部门ID
        /// </summary>
        /// <returns></returns>
        public string getUserDepID()//当前登录人部门
        {
            return (string)ParentState["UserDepID"];
        }
        public string getUserDepName()//当前登录人部门名称
        {
            return (string)ParentState["UserDepName"];
        }
        /// <summary>
        /// 动态加载模块
        /// </summary>
        /// <param name="UI"></param>
        public void ShowManager(string UI)
        {
            bsmbWorkItem.ShowManager(UI);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BsmbController()
        {
        }
    }
}
