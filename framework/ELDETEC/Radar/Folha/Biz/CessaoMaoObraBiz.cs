using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Regras das cessões de mão de obra: filial e terceiro informados, o fim não antes do início.
	/// </summary>
	public class CessaoMaoObraBiz : BaseBiz
	{
		/// <summary>Trabalha com a empresa aberta no momento de cada chamada.</summary>
		public CessaoMaoObraBiz()
		{
		}

		public CessaoMaoObra[] Busca()
		{
			return CessaoMaoObraDataService.Instance.Busca(Empresa);
		}

		/// <summary>Valida e grava; uma cessão nova recebe seu Id.</summary>
		public void Grava(CessaoMaoObra cessao)
		{
			if (cessao.IdFilial == 0)
				throw new WKConsistenciaException("O campo \"Filial\" deve ser informado");
			if (cessao.IdTerceiro == 0)
				throw new WKConsistenciaException("O campo \"Terceiro\" deve ser informado");
			if (cessao.DataFinal != System.DateTime.MinValue && cessao.DataFinal < cessao.DataInicial)
				throw new WKConsistenciaException("A data final não pode ser anterior à data inicial");
			CessaoMaoObraDataService.Instance.Grava(Empresa, cessao);
		}

		public void Exclui(CessaoMaoObra cessao)
		{
			CessaoMaoObraDataService.Instance.Exclui(Empresa, cessao.Id);
		}
	}
}
