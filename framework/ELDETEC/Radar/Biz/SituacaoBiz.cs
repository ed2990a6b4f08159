using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The employee situations of the company.
	/// </summary>
	public class SituacaoBiz : BaseBiz
	{
		public SituacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Situacao[] Busca()
		{
			return SituacaoDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// The record with the id, or null.
		/// </summary>
		public Situacao Le(ushort id)
		{
			return id == 0 ? null : SituacaoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>
		/// The situation a pay item base refers to: a standard one by the IdPadrao it derives
		/// from, else the company situation by its id; null when there is none.
		/// </summary>
		public Situacao Le(SituacaoBaseEvento situacaoBase)
		{
			if (!situacaoBase.EhPadrao)
				return Le(situacaoBase.IdSituacao);
			return Busca().FirstOrDefault(s => s.IdPadrao == situacaoBase.IdSituacao);
		}
	}
}
