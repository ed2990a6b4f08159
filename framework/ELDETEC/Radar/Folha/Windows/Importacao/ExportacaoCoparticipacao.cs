/*
 * Builds the export records by flattening every coparticipation record of the company, or of the
 * filter, into its single lines. For fields 1 and 3 it writes the employee's and the benefit's
 * codes in place of the stored ids, and it leaves every other field to ExportacaoReflection.
 */
using System.Linq;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.Importacao
{
	/// <summary>
	/// Exports coparticipations (layout CoparticipacaoExp), a line per competência and benefit of
	/// each employee, with the employee (field 1) and the benefit (field 3) by their codes, as
	/// ImportacaoCoparticipacao reads them.
	/// </summary>
	public class ExportacaoCoparticipacao : ExportacaoReflection
	{
		public ExportacaoCoparticipacao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object[] BuscaRegistros()
		{
			using (CoparticipacaoBiz biz = new CoparticipacaoBiz(RadarInstance.EmpresaAtual))
			{
				// With no BeneficioFuncionarioFiltro set, every record of the company is exported.
				BeneficioFuncionarioFiltro filtro = Filtro as BeneficioFuncionarioFiltro;
				// Each record holds a list in Coparticipacoes; SelectMany turns each entry of it
				// into one export line.
				return (filtro == null ? biz.Busca() : biz.Busca(filtro)).SelectMany(c => c.Coparticipacoes).ToArray<object>();
			}
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			PlanoSaudeCoparticipacaoFuncionario coparticipacao = objeto as PlanoSaudeCoparticipacaoFuncionario;
			if (coparticipacao != null && campo.Codigo == 1)
			{
				// A link id with no employee behind it is written as code 0 and does not stop the
				// export.
				Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Le(coparticipacao.IdVinculo);
				return funcionario == null ? 0 : funcionario.Codigo;
			}
			if (coparticipacao != null && campo.Codigo == 3)
			{
				Beneficio beneficio = new BeneficioBiz(RadarInstance.EmpresaAtual).Le(coparticipacao.IdBeneficio);
				// The cast gives both branches of the conditional the same type as Codigo; a
				// missing benefit is written as 0.
				return beneficio == null ? (ushort)0 : beneficio.Codigo;
			}
			return base.GetValorReflection(objeto, campo);
		}
	}
}
