using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Regras dos valores contábeis da empresa: código único e descrição informada.
	/// </summary>
	public class ValorContabilBiz : BaseBiz
	{
		/// <summary>Trabalha com a empresa aberta no momento de cada chamada.</summary>
		public ValorContabilBiz()
		{
		}

		public ValorContabilBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public ValorContabil[] Busca()
		{
			return ValorContabilDataService.Instance.Busca(Empresa);
		}

		/// <summary>O valor contábil com o id, ou null (também sem empresa aberta).</summary>
		public ValorContabil Le(ushort id)
		{
			return id == 0 || Empresa == null ? null : Busca().FirstOrDefault(v => v.Id == id);
		}

		/// <summary>O valor contábil com o código, ou null.</summary>
		public ValorContabil Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(v => v.Codigo == codigo);
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(v => v.Codigo), "O limite de códigos de valores contábeis foi atingido.");
		}

		/// <summary>Valida e grava; um valor novo recebe seu Id.</summary>
		public void Grava(ValorContabil valor)
		{
			if (valor.Codigo == 0)
				throw new WKConsistenciaException("O campo \"Código\" deve ser informado");
			valor.Descricao = (valor.Descricao ?? string.Empty).Trim();
			if (valor.Descricao.Length == 0)
				throw new WKConsistenciaException("O campo \"Descrição\" deve ser informado");
			ValorContabil mesmoCodigo = Existe(valor.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != valor.Id)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o valor contábil {1}.", valor.Codigo, mesmoCodigo.Descricao));
			ValorContabilDataService.Instance.Grava(Empresa, valor);
		}

		public void Exclui(ValorContabil valor)
		{
			ValorContabilDataService.Instance.Exclui(Empresa, valor.Id);
		}
	}
}
