/*
 * Declares a private data holder nested in MainForm that pairs two company identifiers,
 * EmpresaOrigem and EmpresaRadar. It has no behaviour of its own, only two public string fields.
 */
using System.Windows.Forms;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Controles;
using ELDETEC.Radar.Windows.Controles.Janelas;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows.Controles.Janelas;
using ELDETEC.Radar.Windows.Controles.Janelas.Dialogo;
using ELDETEC.Radar.Portal.Objetos;
using ELDETEC.Radar.Importacao;

using ELDETEC;
using ELDETEC.Windows.Forms;

using RSRadar.Utils;
using ELDETEC.Radar.Folha.Windows.Controles.Janelas.Relatorios.DocumentosTrabalho;

namespace FPAutoImp
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Both fields stay null until they are assigned.
        /// </summary>
        private class MapeamentoEmpresa
        {
            public string EmpresaOrigem;
            public string EmpresaRadar;
        }
    }
}
