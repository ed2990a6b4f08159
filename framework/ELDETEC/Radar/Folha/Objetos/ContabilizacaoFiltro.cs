using System.Collections.Generic;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The postings of the months from MesAnoInicial to MesAnoFinal whose calculation is of one of
	/// the kinds added (none added: every kind); postings without a calculation (payments to third
	/// parties) always pass.
	/// </summary>
	public class ContabilizacaoFiltro
	{
		private readonly List<TipoFolha> tiposFolha = new List<TipoFolha>();

		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		public MesAno MesAnoFinal { get; set; } = MesAno.MaxValue;

		public void AdicionaTipoFolha(params TipoFolha[] tipos)
		{
			foreach (TipoFolha tipo in tipos)
				if (!tiposFolha.Contains(tipo))
					tiposFolha.Add(tipo);
		}

		public bool Atende(Contabilizacao contabilizacao, Calculo calculo)
		{
			if (contabilizacao.MesAno < MesAnoInicial || contabilizacao.MesAno > MesAnoFinal)
				return false;
			return contabilizacao.IdCalculo == 0 || tiposFolha.Count == 0 || (calculo != null && tiposFolha.Contains(calculo.TipoFolha));
		}
	}
}
