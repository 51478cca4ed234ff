/*
 * Declares an internal class, DataGridViewTools, which has no members.
 */
using System.Windows.Forms;

namespace AssessmentModule.ManageDataService
{
    class DataGridViewTools
    {
    }
}
