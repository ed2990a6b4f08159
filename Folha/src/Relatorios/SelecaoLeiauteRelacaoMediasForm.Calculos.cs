using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;

namespace Folha.Relatorios
{
	// Relatórios > Agrupamentos (GeracaoAgrupamentoRelatoriosForm) asks for the averages' calculations of another
	// company's CalculoBiz; no part holds this form of GetCalculos.
	internal sealed partial class SelecaoLeiauteRelacaoMediasForm
	{
		/// <summary>The ids of the calculations of the company of calculoBiz in the competência and kind of pay sheet, of the employees given (none: all).</summary>
		public static uint[] GetCalculos(CalculoBiz calculoBiz, MediaFiltroRel filtroMedias)
		{
			CalculoFiltro filtro = new CalculoFiltro();
			filtro.CompetenciaCalculoInicial = filtroMedias.CompetenciaCalculo;
			filtro.CompetenciaCalculoFinal = filtroMedias.CompetenciaCalculo;
			filtro.TipoFolha = filtroMedias.TipoFolhaSelecionada;
			if (filtroMedias.Funcionarios != null && filtroMedias.Funcionarios.Length > 0)
				filtro.AdicionaFuncionario(filtroMedias.Funcionarios);
			return calculoBiz.Busca(filtro).Select(c => c.Id).ToArray();
		}
	}
}
