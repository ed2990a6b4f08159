using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um processo da empresa (processos.xml): o número, a descrição, o tipo e os meses de validade
	/// (DataValidadeFim MinValue: sem término).
	/// </summary>
	[Serializable]
	public class Processo : WKObject
	{
		public Processo()
		{
		}

		public Processo(Processo outro)
		{
			Id = outro.Id;
			CodigoProcesso = outro.CodigoProcesso;
			DescricaoProcesso = outro.DescricaoProcesso;
			TipoProcesso = outro.TipoProcesso;
			DataValidadeInicio = outro.DataValidadeInicio;
			DataValidadeFim = outro.DataValidadeFim;
			IndicativoProcesso = outro.IndicativoProcesso;
			IdFilial = outro.IdFilial;
			Suspensoes = new System.Collections.Generic.List<SuspensaoProcesso>(outro.Suspensoes);
		}

		public ushort Id { get; set; }

		public string CodigoProcesso { get; set; } = string.Empty;

		public string DescricaoProcesso { get; set; } = string.Empty;

		public TipoProcesso TipoProcesso { get; set; } = TipoProcesso.ProcessoTrabalhista;

		public MesAno DataValidadeInicio { get; set; } = MesAno.MinValue;

		public MesAno DataValidadeFim { get; set; } = MesAno.MinValue;

		/// <summary>O tipo do processo (eSocial), que diz a que a suspensão se vincula (FPPaj).</summary>
		public TipoIndicativoProcesso IndicativoProcesso { get; set; }

		/// <summary>A filial (estabelecimento) do processo.</summary>
		public ushort IdFilial { get; set; }

		/// <summary>As suspensões da exigibilidade do processo (&lt;suspensao&gt; em processos.xml).</summary>
		public System.Collections.Generic.List<SuspensaoProcesso> Suspensoes { get; set; } = new System.Collections.Generic.List<SuspensaoProcesso>();

		protected override object CloneObject()
		{
			return new Processo(this);
		}
	}
}
