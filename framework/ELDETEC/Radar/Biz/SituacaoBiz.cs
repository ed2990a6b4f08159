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

		/// <summary>The situations of the filter's types.</summary>
		public Situacao[] Busca(SituacaoFiltro filtro)
		{
			return Busca().Where(filtro.EhValido).ToArray();
		}

		/// <summary>
		/// The record with the id, or null.
		/// </summary>
		public Situacao Le(ushort id)
		{
			return id == 0 ? null : SituacaoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The situation with the code, or null.</summary>
		public Situacao Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(s => s.Codigo == codigo);
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(s => s.Codigo), "O limite de códigos de situações foi atingido.");
		}

		/// <summary>
		/// Saves the situation (a new one gets its Id); the flags its type does not allow are cleared.
		/// </summary>
		public void Grava(Situacao situacao)
		{
			Situacao mesmoCodigo = Existe(situacao.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != situacao.Id)
				throw new WK.WKConsistenciaException(string.Format("O código {0} já está cadastrado para a situação {1}.", situacao.Codigo, mesmoCodigo.Descricao));
			situacao.ConsideraPerdaDSR &= Situacao.SituacaoGeraPerdaDSR(situacao.TipoSituacao);
			if (!situacao.ConsideraPerdaDSR)
				situacao.ToleranciaPerdaDSR = WK.Hora.Zero;
			situacao.GerarCAT &= Situacao.SituacaoGeraCAT(situacao.TipoSituacao);
			situacao.GerarReqBeneficio &= Situacao.SituacaoGeraRequerimentoBeneficio(situacao.TipoSituacao);
			SituacaoDataService.Instance.Grava(Empresa, situacao);
		}

		public void Exclui(Situacao situacao)
		{
			SituacaoDataService.Instance.Exclui(Empresa, situacao.Id);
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
