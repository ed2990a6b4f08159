using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFEvento
{
	/// <summary>
	/// The activation history of a pay item (the dates it became inactive or active again); an
	/// entry may be removed, and OK keeps the list.
	/// </summary>
	public sealed class ListaHistoricoEventoForm : ListaHistoricoBaseForm<Evento.HistoricoEvento>
	{
		public ListaHistoricoEventoForm(Evento evento, Modulo modulo)
			: base(ModoListaHistorico.Exclusao, evento.GetHistoricos(), null, null, modulo)
		{
			Text = String.Format("Histórico da Rubrica - {0} - {1}", evento.Codigo, evento.Descricao);
		}

		public override TipoHistorico TipoHistorico
		{
			get { return TipoHistorico.Evento; }
		}

		public override bool PodeExcluirHistorico(Evento.HistoricoEvento historico)
		{
			return true;
		}
	}
}
