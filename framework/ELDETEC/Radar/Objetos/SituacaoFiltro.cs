using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Keeps the situations of the types added (every situation when none was added).</summary>
	public class SituacaoFiltro
	{
		private readonly List<TipoSituacao> tipos = new List<TipoSituacao>();

		public void AdicionaTipoSituacao(TipoSituacao tipo)
		{
			if (!tipos.Contains(tipo))
				tipos.Add(tipo);
		}

		public bool EhValido(Situacao situacao)
		{
			return tipos.Count == 0 || tipos.Contains(situacao.TipoSituacao);
		}
	}
}
