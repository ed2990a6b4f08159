using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;

namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>Os leiautes CNAB da empresa, gravados pelo nome.</summary>
	public class CNABBiz : BaseBiz
	{
		public CNABBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os leiautes gravados, lidos de novo a cada busca: alterá-los não altera os gravados.</summary>
		public LeiauteCNAB[] Busca()
		{
			return LeiauteCNABDataService.Instance.Busca(Empresa);
		}

		/// <summary>O leiaute gravado com o nome dado, ou null (também sem nome).</summary>
		public LeiauteCNAB Le(string nome)
		{
			return String.IsNullOrEmpty(nome) ? null : Busca().FirstOrDefault(l => l.Nome == nome);
		}

		/// <summary>
		/// Grava o leiaute no lugar do de mesmo nome. Grava-se uma cópia, com os campos novos numerados
		/// como NumeraCampos os numera; o leiaute dado fica como está e a cópia gravada volta em leiaute.
		/// </summary>
		public void Grava(ref LeiauteCNAB leiaute)
		{
			if (String.IsNullOrWhiteSpace(leiaute.Nome))
				throw new WKConsistenciaException("É necessário informar o nome do leiaute.");
			LeiauteCNAB gravado = new LeiauteCNAB(leiaute);
			LeiauteCNAB existente = Le(leiaute.Nome);
			gravado.Id = existente == null ? 0 : existente.Id;
			gravado.NumeraCampos();
			LeiauteCNABDataService.Instance.Grava(Empresa, ref gravado);
			leiaute = gravado;
		}
	}
}
