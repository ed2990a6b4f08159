using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The choice of a model of the leaves' documents (CAT, death, sickness benefit, leaves): the leaves'
	/// start dates and the employees chosen; GetFiltroParaRelatorio gives the filter of the documents.
	/// </summary>
	public class SelecaoLeiauteAfastamentoDocumentoForm : SelecaoLeiauteForm
	{
		private readonly DataTextBox inicialTextBox = new DataTextBox { Name = "inicialTextBox", Location = new Point(110, 8), Size = new Size(88, 20) };
		private readonly DataTextBox finalTextBox = new DataTextBox { Name = "finalTextBox", Location = new Point(250, 8), Size = new Size(88, 20) };

		/// <param name="tipoModelador">The kind of layout offered first (a look only).</param>
		/// <param name="manterFiltro">Manter filtro ativado is offered.</param>
		public SelecaoLeiauteAfastamentoDocumentoForm(TipoModelador tipoModelador, bool manterFiltro)
			: base(false, manterFiltro)
		{
			TipoModelador = tipoModelador;
			Panel painel = new Panel { Name = "filtroPanel", Size = new Size(400, 40) };
			painel.Controls.AddRange(new Control[]
			{
				new Label { Text = "Início de:", Location = new Point(8, 12), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(220, 12), AutoSize = true }, finalTextBox
			});
			AdicionaControleFiltro(painel);
		}

		public TipoModelador TipoModelador { get; private set; }

		/// <summary>The leaves starting in the dates (none: any) of the employees checked (none: all).</summary>
		public AfastamentoFiltro GetFiltroParaRelatorio()
		{
			AfastamentoFiltro filtro = new AfastamentoFiltro
			{
				DataInicial = inicialTextBox.Data,
				DataFinal = finalTextBox.Data == DateTime.MinValue ? DateTime.MaxValue : finalTextBox.Data,
				TipoPeriodo = AfastamentoFiltro.TipoPeriodoAfastamento.Inicio
			};
			filtro.AdicionaFuncionario(SelecaoFuncionariosControl.Selecionados);
			return filtro;
		}
	}
}
