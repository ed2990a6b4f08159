using ELDETEC.Radar.Objetos;
using Folha.Relatorios;

namespace Folha.Relatorio.WinForms
{
	/// <summary>What the newer window (Folha.Relatorios.SelecaoContribuicaoSindicalForm) reads and sets beside the older panel's values.</summary>
	public partial class SelecaoContribuicaoSindicalUserControl
	{
		/// <summary>The union's category chosen: of the employees or the employers' (patronal).</summary>
		public TipoSindicato TipoSindicato
		{
			get { return empregadosRadioButton.Checked ? TipoSindicato.Empregados : TipoSindicato.Patronal; }
		}

		/// <summary>Shows the remembered filter: category, branch, union, year, amount, calculation and due date.</summary>
		public void InicializaControle(FiltroContribuicaoSindical filtro)
		{
			filtro = filtro ?? new FiltroContribuicaoSindical();
			empregadosRadioButton.Checked = filtro.TipoSindicato == TipoSindicato.Empregados;
			patronalRadioButton.Checked = !empregadosRadioButton.Checked;
			filialTextBox.IdFilial = filtro.IdFilial;
			sindicatoTextBox.IdSindicato = filtro.IdSindicato;
			exercicioTextBox.Text = filtro.Exercicio > 0 ? filtro.Exercicio.ToString() : string.Empty;
			capitSocFaturTextBox.Valor = filtro.CapitalSocialFaturamento;
			calculoTextBox.IdCalculo = filtro.IdCalculo;
			if (filtro.DataPagamento != System.DateTime.MinValue)
				vencimentoTextBox.Data = filtro.DataPagamento;
		}
	}
}
