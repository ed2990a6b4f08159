/*
 * Filter window of the programmed pay items report. A panel holds the month and a "separate by
 * company" box, and the base's employee selection supplies the people. Filtro builds
 * FiltroEventosProgramados from these and restores them, and the base remembers it under "EVP".
 * TipoModelador is fixed by the constructor.
 */
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The choice of the list of programmed pay items (EVP): the month in force, the employees (all
	/// the office's companies with Multiempresa) and one report per company.
	/// </summary>
	public class SelecaoLeiauteRelacaoEventosProgramadosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroEventosProgramados>
	{
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox" };
		private readonly CheckBox multiJanelaCheckBox = new CheckBox { Name = "multiJanelaCheckBox", Text = "Separar relatórios por empresa", AutoSize = true };

		public SelecaoLeiauteRelacaoEventosProgramadosForm(TipoModelador tipoModelador)
			: base(true, true, true, true)
		{
			TipoModelador = tipoModelador;
			UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 60) };
			controle.Controls.Add(new Label { Text = "Competência:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			competenciaTextBox.SetBounds(100, 3, 68, 20);
			controle.Controls.Add(competenciaTextBox);
			multiJanelaCheckBox.Location = new System.Drawing.Point(3, 32);
			// The box can be checked only when a company is open and that company's
			// personalization has CopiaEscritorio set.
			multiJanelaCheckBox.Enabled = RadarInstance.TemEmpresaAberta && RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
			controle.Controls.Add(multiJanelaCheckBox);
			AdicionaControleFiltro(controle);
		}

		/// <summary>The kind of layout the report is made with.</summary>
		public TipoModelador TipoModelador { get; private set; }

		public override FiltroEventosProgramados Filtro
		{
			get
			{
				return new FiltroEventosProgramados
				{
					Competencia = competenciaTextBox.Competencia,
					IdsFuncionarios = SelecaoFuncionariosControl.MultiEmpresa ? new uint[0] : SelecaoFuncionariosControl.Selecionados,
					GerarMultiJanelas = multiJanelaCheckBox.Checked,
					Empresas = SelecaoFuncionariosControl.MultiEmpresa ? SelecaoFuncionariosControl.EmpresasSelecionadas : new[] { RadarInstance.EmpresaAtual }
				};
			}
			set
			{
				if (value == null)
					return;
				// A remembered filter without a month shows Competencia.MinValue.
				competenciaTextBox.Competencia = value.Competencia ?? Competencia.MinValue;
				// A remembered "checked" is dropped when the box is disabled now, so the filter
				// cannot ask for separate reports that cannot be chosen.
				multiJanelaCheckBox.Checked = value.GerarMultiJanelas && multiJanelaCheckBox.Enabled;
				// Null ids clear the selection instead of passing null to the control.
				SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios ?? new uint[0];
			}
		}

		public override string FuncaoDocumento
		{
			get { return "EVP"; }
		}
	}
}
