using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.BO;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Regras dos conselhos profissionais da empresa: código de 1 a 65535 usado uma vez, descrição
	/// e sigla informadas.
	/// </summary>
	public class ConselhoBiz : BaseBiz, IBOConselho, ISupportImportacao
	{
		/// <summary>Trabalha com a empresa aberta no momento de cada chamada.</summary>
		public ConselhoBiz()
		{
		}

		public ConselhoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Conselho[] Busca()
		{
			return ConselhoDataService.Instance.Busca(Empresa);
		}

		/// <summary>O conselho com o id, ou null (também para o id 0).</summary>
		public Conselho Le(uint id)
		{
			return id == 0 ? null : Busca().FirstOrDefault(c => c.Id == id);
		}

		public Conselho Existe(ushort codigo)
		{
			return Busca().FirstOrDefault(c => c.Codigo == codigo);
		}

		public void Grava(ref Conselho conselho)
		{
			if (conselho.Codigo == 0)
				throw new WKConsistenciaException("O código não pode ser 0(zero).");
			ushort id = conselho.Id, codigo = conselho.Codigo;
			Conselho outro = Busca().FirstOrDefault(c => c.Id != id && c.Codigo == codigo);
			if (outro != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o conselho {1}.", codigo, outro.Descricao));
			conselho.Descricao = (conselho.Descricao ?? string.Empty).Trim();
			if (conselho.Descricao.Length == 0)
				throw new WKConsistenciaException("É necessário informar uma descrição");
			conselho.Sigla = (conselho.Sigla ?? string.Empty).Trim();
			if (conselho.Sigla.Length == 0)
				throw new WKConsistenciaException("É necessário informar uma sigla");

			ConselhoDataService.Instance.Grava(Empresa, ref conselho);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Conselho conselho = (Conselho)registro;
			Grava(ref conselho);
		}
	}
}
