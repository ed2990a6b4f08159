/*
 * Builds the employees-report dialog by placing a RelatorioEmpregadosFiltro control above the
 * model list. Reading Filtro copies the control's current values into a new FiltroEmpregados,
 * using Escolhido to look up four enum combos by name.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace Folha.Relatorio.WinForms
{
	/// <summary>
	/// The choice of the report of employees (EMP): its filter (RelatorioEmpregadosFiltro) over the list
	/// of models. A combo left without a choice filters nothing.
	/// </summary>
	internal sealed class SelecaoLeiauteEmpregadosForm : SelecaoLeiauteForm
	{
		private readonly RelatorioEmpregadosFiltro filtroControl;

		internal SelecaoLeiauteEmpregadosForm()
		{
			this.filtroControl = new RelatorioEmpregadosFiltro();
			this.filtroControl.Name = "filtroControl";
			this.AdicionaLabelModelos();
			this.AdicionaControleTopo(this.filtroControl);
			// Widens the form to fit the filter plus a 24-pixel margin and never narrows it; for
			// example, a 400-wide form with a 500-wide filter becomes 524.
			this.Width = System.Math.Max(this.Width, this.filtroControl.Width + 24);
		}

		internal DocumentoEmpregados.FiltroEmpregados Filtro
		{
			get
			{
				// A fresh object is built on each read, so later edits in the control do not
				// change filters already returned.
				DocumentoEmpregados.FiltroEmpregados filtro = new DocumentoEmpregados.FiltroEmpregados();
				filtro.CodigoInicial = this.filtroControl.CodigoInicial;
				filtro.CodigoFinal = this.filtroControl.CodigoFinal;
				filtro.TipoData = this.filtroControl.TipoDataSelecionada;
				filtro.DataInicial = this.filtroControl.DataInicial;
				filtro.DataFinal = this.filtroControl.DataFinal;
				filtro.MesesAniversario = this.filtroControl.MesesSelecionados;
				// The cast to the nullable type is what lets the conditional yield null for a
				// combo with no choice.
				filtro.Sexo = Escolhido("cmbSexo") ? this.filtroControl.Sexo : (TipoSexo?)null;
				filtro.EstadoCivil = this.filtroControl.EstadoCivil;
				filtro.GrauInstrucao = this.filtroControl.GrauInstrucao;
				filtro.Nacionalidade = this.filtroControl.Nacionalidade;
				filtro.TipoSalario = Escolhido("cmbTipoSalario") ? this.filtroControl.TipoSalario : (TipoSalario?)null;
				filtro.TipoContrato = Escolhido("cmbTipoContrato") ? this.filtroControl.TipoContrato : (TipoContrato?)null;
				filtro.Turno = Escolhido("cmbTurno") ? this.filtroControl.Turno : (TipoTurno?)null;
				filtro.SemAdicional = this.filtroControl.SemAdicional;
				filtro.Periculosidade = this.filtroControl.Periculosidade;
				filtro.Insalubridade = this.filtroControl.Insalubridade;
				return filtro;
			}
		}

		/// <summary>Whether the filter's combo (by its name) has a value chosen.</summary>
		private bool Escolhido(string nome)
		{
			// Searches nested containers too; only the first match is checked, and a missing name
			// or non-enum control counts as not chosen.
			Control[] controles = this.filtroControl.Controls.Find(nome, true);
			return controles.Length > 0 && controles[0] is BaseEnumComboBox && ((BaseEnumComboBox)controles[0]).SelectedEnumValue != null;
		}
	}
}
