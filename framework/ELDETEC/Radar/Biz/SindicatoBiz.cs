using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The unions of the company: a code belongs to one union of either kind; a union needs a name.
	/// The import of agreements finds a union of employees by its code.
	/// </summary>
	public class SindicatoBiz : BaseBiz, ISupportImportacao, ISupportChaveImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public SindicatoBiz()
		{
		}

		public SindicatoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public SindicatoBase[] Busca()
		{
			return SindicatoDataService.Instance.Busca(Empresa);
		}

		public SindicatoBase[] Busca(TipoSindicato tipo)
		{
			return Busca().Where(s => s.GetTipoSindicato() == tipo).ToArray();
		}

		/// <summary>The union with the id, or null.</summary>
		public SindicatoBase Le(ushort id)
		{
			return id == 0 ? null : SindicatoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The union with the id of a mapping between companies (ItemDePara), or null.</summary>
		public SindicatoBase Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id);
		}

		/// <summary>The union with the code, or null.</summary>
		public SindicatoBase Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(s => s.Codigo == codigo);
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(s => s.Codigo), "O limite de códigos de sindicatos foi atingido.");
		}

		/// <summary>Saves the union; a new one gets its Id.</summary>
		public void Grava(SindicatoBase sindicato)
		{
			if (sindicato.Codigo == 0)
				throw new WKConsistenciaException("Código do sindicato deve ser informado.");
			if (string.IsNullOrWhiteSpace(sindicato.Nome))
				throw new WKConsistenciaException("Nome do sindicato deve ser informado.");
			SindicatoBase mesmoCodigo = Existe(sindicato.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != sindicato.Id)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o sindicato {1}.", sindicato.Codigo, mesmoCodigo.Nome));
			SindicatoDataService.Instance.Grava(Empresa, sindicato);
		}

		public void Exclui(SindicatoBase sindicato)
		{
			SindicatoDataService.Instance.Exclui(Empresa, sindicato.Id);
		}

		/// <summary>An imported union with the code of a saved one changes it (its agreements kept).</summary>
		void ISupportImportacao.Grava(object registro)
		{
			SindicatoBase sindicato = (SindicatoBase)registro;
			SindicatoBase existente = Existe(sindicato.Codigo);
			if (existente != null)
			{
				if (existente.GetTipoSindicato() != sindicato.GetTipoSindicato())
					throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o sindicato {1}, de outro tipo.", sindicato.Codigo, existente.Nome));
				// A union read from the file (no id yet) keeps the agreements of the saved one.
				SindicatoEmpregados empregados = sindicato as SindicatoEmpregados;
				if (empregados != null && sindicato.Id == 0)
					empregados.AdicionaConvencoesColetivas(((SindicatoEmpregados)existente).GetConvencoesColetivas());
				sindicato.Id = existente.Id;
			}
			Grava(sindicato);
		}

		/// <summary>The import key of a union is its code.</summary>
		object ISupportChaveImportacao.Le(ushort chave)
		{
			return Existe(chave);
		}
	}
}
