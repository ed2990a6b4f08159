using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// As regras da exportação à VB Serviços: cada uma dá o código de cliente de um fornecedor para
	/// uma filial (0: todas); uma filial tem uma só regra por fornecedor.
	/// </summary>
	public class ExportacaoVBBiz : BaseBiz
	{
		public ExportacaoVBBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public ExportacaoVBServicos[] Busca()
		{
			return ExportacaoVBServicosDataService.Instance.Busca(Empresa).OrderBy(r => r.IdFilial).ThenBy(r => r.TipoFornecedorVBServicos).ToArray();
		}

		/// <summary>Saves the rule; a new one gets its Id.</summary>
		public void Grava(ref ExportacaoVBServicos regra)
		{
			if (regra.TipoFornecedorVBServicos == TipoFornecedorVBServicos.Nenhum)
				throw new WKConsistenciaException("O fornecedor da regra deve ser informado.");
			if (string.IsNullOrWhiteSpace(regra.CodigoCliente))
				throw new WKConsistenciaException("O código de cliente da regra deve ser informado.");
			ExportacaoVBServicos atual = regra;
			if (Busca().Any(r => r.Id != atual.Id && r.IdFilial == atual.IdFilial && r.TipoFornecedorVBServicos == atual.TipoFornecedorVBServicos))
				throw new WKConsistenciaException(string.Format("Já existe uma regra do fornecedor {0} para a filial {1}.", EnumHelper.GetDescricao(regra.TipoFornecedorVBServicos), regra.IdFilial));
			ExportacaoVBServicosDataService.Instance.Grava(Empresa, regra);
		}

		public void Exclui(ushort id)
		{
			ExportacaoVBServicosDataService.Instance.Exclui(Empresa, id);
		}
	}
}
