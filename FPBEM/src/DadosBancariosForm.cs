/*
 * Dialog that lets the user choose employees and returns the selected ids.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
 
namespace FPBEM
{
    public partial class DadosBancariosForm : Form
    {
        public DadosBancariosForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the ids currently selected in the employee picker.
        /// </summary>
        public uint[] IdsFuncionarios
        {
            get
            {
                return this.selecaoFuncionariosControl.Selecionados;
            }
        }
    }
}
