/*
 * A payment for a sports event, computed wholly as PagtoTerceiroBase, reporting kind
 * EventoDesportivo.
 */
using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	[Serializable]
	public class PagtoTerceiroEventoDesportivo : PagtoTerceiroBase
	{
		public override TipoPagtoTerceiro TipoPagtoTerceiro
		{
			get { return TipoPagtoTerceiro.EventoDesportivo; }
		}
	}
}
