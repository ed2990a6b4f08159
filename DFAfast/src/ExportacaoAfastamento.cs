using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Importacao;

namespace ELDETEC.Radar.Windows.AfastamentosImportacao
{
	/// <summary>
	/// Exports leaves (layout AfastamentoExp) with the employee (field 1) and the situation
	/// (field 2) by their codes, as ImportacaoAfastamento reads them.
	/// </summary>
	public class ExportacaoAfastamento : ExportacaoReflection
	{
		public ExportacaoAfastamento(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			Afastamento afastamento = (Afastamento)objeto;
			if (campo.Codigo == 1)
			{
				Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Le(afastamento.IdFuncionario);
				return funcionario == null ? 0 : funcionario.Codigo;
			}
			if (campo.Codigo == 2)
			{
				Situacao situacao = new SituacaoBiz(RadarInstance.EmpresaAtual).Le(afastamento.IdSituacao);
				return situacao == null ? (ushort)0 : situacao.Codigo;
			}
			return base.GetValorReflection(objeto, campo);
		}
	}
}
