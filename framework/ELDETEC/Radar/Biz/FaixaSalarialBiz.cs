using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Rules of the company's salary ranges: a code used once, a type, and the quantity or the
	/// histories that the type needs.
	/// </summary>
	public class FaixaSalarialBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public FaixaSalarialBiz()
		{
		}

		public FaixaSalarialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public FaixaSalarial[] Busca()
		{
			return FaixaSalarialDataService.Instance.Busca(Empresa);
		}

		/// <summary>The range with the id, or null.</summary>
		public FaixaSalarial Le(ushort id)
		{
			return id == 0 ? null : FaixaSalarialDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The record with the id of a mapping between companies (ItemDePara), or null.</summary>
		public FaixaSalarial Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id);
		}

		/// <summary>The range with the code, or null.</summary>
		public FaixaSalarial Existe(ushort codigo)
		{
			return Busca().FirstOrDefault(f => f.Codigo == codigo);
		}

		/// <summary>
		/// Checks and saves the range; a new one gets its Id. A SalarioMinimo range keeps no
		/// histories and a Historico range no quantity.
		/// </summary>
		public void Grava(ref FaixaSalarial faixa)
		{
			if (faixa.Codigo == 0)
				throw new WKConsistenciaException("O código da faixa salarial deve ser informado.");
			ushort id = faixa.Id, codigo = faixa.Codigo;
			if (Busca().Any(f => f.Id != id && f.Codigo == codigo))
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para outra faixa salarial.", codigo));

			switch (faixa.TipoFaixa)
			{
				case TipoFaixaSalarial.SalarioMinimo:
					if (faixa.Quantidade == 0)
						throw new WKConsistenciaException("A quantidade de salários mínimos deve ser informada.");
					faixa.Historicos.Clear();
					break;
				case TipoFaixaSalarial.Historico:
					if (faixa.Historicos.Count == 0)
						throw new WKConsistenciaException("Ao menos um histórico da faixa salarial deve ser informado.");
					faixa.Quantidade = 0;
					break;
				default:
					throw new WKConsistenciaException("O tipo da faixa deve ser informado.");
			}

			FaixaSalarialDataService.Instance.Grava(Empresa, ref faixa);
		}

		void ISupportImportacao.Grava(object registro)
		{
			FaixaSalarial faixa = (FaixaSalarial)registro;
			Grava(ref faixa);
		}

		public void Exclui(ushort id)
		{
			FaixaSalarialDataService.Instance.Exclui(Empresa, id);
		}
	}
}
