#region Usings
using System.Windows.Forms;

using WK;
using WK.Helpers;
using ELDETEC.Radar;
using WK.Windows.Forms;
#endregion

namespace DFSobrescreveFPPN
{
    public partial class MainForm : WK.Windows.Forms.DataForm
    {
    }
}
