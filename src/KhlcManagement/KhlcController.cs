/*
 * Lets its view post a status hint by writing the HintInfo key of the parent WorkItem's State.
 */
using Microsoft.Practices.CompositeUI;

namespace AssessmentModule.KhlcManagement
{
    /// <summary>
    /// 考核流程控制器
    /// </summary>
    public class KhlcController : Controller
    {
        public State ParentState
        {
            get { return WorkItem.Parent.State; }
        }

        public void setHintInfo(string info)
        {
            ParentState["HintInfo"] = info;
        }
    }
}
