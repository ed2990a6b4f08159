/*
 * Holds one pairing of a source company code with a Radar company code, as two public strings.
 */
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;

namespace FPAutoImp
{
	public partial class MainForm : BaseForm
	{	
		private class MapeamentoEmpresa
		{
			public string EmpresaOrigem;
			public string EmpresaRadar;
		}
	}
}
