/*
 * Holds four strings given to the constructor, plus a DataTable and an ArrayList that are created
 * empty for each instance.
 */
using System.Data;
using System.Collections;

namespace AssessmentModule.BsJxMbManagement
{
    /// <summary>
    /// 行信息存储
    /// </summary>
    public class oItem
    {
        public string Mc;
        public string Bzfz;
        public string Qz;
        public string Sjdf;

        public DataTable Dt;
        public ArrayList SonArray;

        public oItem(string mc,string bzfz,string qz,string sjdf)
        {
            Mc = mc;
            Bzfz = bzfz;
            Qz = qz;
            Sjdf = sjdf;

            // Creating both here means Dt and SonArray are never null on a freshly constructed
            // instance.
            Dt = new DataTable();
            SonArray = new ArrayList();
        }
    }
}
