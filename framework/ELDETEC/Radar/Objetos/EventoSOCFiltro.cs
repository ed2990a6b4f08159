using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os eventos do SOC que uma busca devolve: gerados de DataInicial a DataFinal (zeradas: sem
	/// limite, os dias inteiros), das filiais adicionadas (nenhuma: todas), do ambiente e do status
	/// dados (null: todos).
	/// </summary>
	public class EventoSOCFiltro
	{
		private readonly List<ushort> filiais = new List<ushort>();

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public TipoIdentificacaoAmbiente? Ambiente { get; set; }

		public StatusEventoSOC? Status { get; set; }

		public IList<ushort> Filiais
		{
			get { return filiais; }
		}

		public void AdicionaFilial(ushort idFilial)
		{
			if (!filiais.Contains(idFilial))
				filiais.Add(idFilial);
		}

		public void AdicionaFiliais(IEnumerable<ushort> idsFiliais)
		{
			foreach (ushort idFilial in idsFiliais)
				AdicionaFilial(idFilial);
		}

		public bool Atende(EventoSOC evento)
		{
			if (!DateTimeHelper.EhDataZerada(DataInicial) && evento.DataGeracao.Date < DataInicial.Date)
				return false;
			if (!DateTimeHelper.EhDataZerada(DataFinal) && evento.DataGeracao.Date > DataFinal.Date)
				return false;
			if (filiais.Count > 0 && !filiais.Contains(evento.IdFilial))
				return false;
			if (Ambiente.HasValue && evento.Ambiente != Ambiente.Value)
				return false;
			return !Status.HasValue || evento.Status == Status.Value;
		}
	}
}
