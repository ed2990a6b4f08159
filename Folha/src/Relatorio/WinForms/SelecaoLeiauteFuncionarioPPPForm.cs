/*
 * Selection dialog for the PPP report that hosts a filter control for employees, calendar year and
 * the keep-data option. After the dialog closes, the caller reads those values through
 * pass-through properties.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace Folha.Relatorio.WinForms
{
	/// <summary>
	/// Formulario de selecao de leiaute e filtros do relatorio de PPP
	/// </summary>
	internal sealed class SelecaoLeiauteFuncionarioPPPForm : SelecaoLeiauteRelatorioForm
	{
		private SelecaoLeiauteFuncionarioPPPUserControl control;

		public SelecaoLeiauteFuncionarioPPPForm()
		{
			control = new SelecaoLeiauteFuncionarioPPPUserControl();
			AdicionaControleFiltro(control);
			this.Text = "Perfil Profissiográfico Previdenciário - PPP";
		}

		/// <summary>
		/// Refuses confirmation when no layout model is selected, warns the user and returns focus
		/// to the first control; callers reading Selecionados[0] rely on this check.
		/// </summary>
		protected override bool OnControleValido()
		{
			if (Selecionados == null || Selecionados.Length == 0)
			{
				base.MessageBox("Nenhum modelo foi selecionado", "Relatórios de PPP", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
				((DataForm)FindForm()).SetFocusInPrimeiroControle();
				return false;
			}
			return true;
		}

		public uint[] FuncionariosSelecionados
		{
			get { return control.FuncionariosSelecionados; }
		}

		public ushort AnoCalendario
		{
			get { return control.AnoCalendario; }
		}

		public bool ManterDadosCadastrais
		{
			get { return control.ManterDadosCadastrais; }
		}
	}
}
