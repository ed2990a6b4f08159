/*
 * A payment to other companies, computed wholly as PagtoTerceiroBase, reporting kind
 * OutrasEmpresas.
 */
using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	[Serializable]
	public class PagtoTerceiroOutrasEmpresas : PagtoTerceiroBase
	{
		public override TipoPagtoTerceiro TipoPagtoTerceiro
		{
			get { return TipoPagtoTerceiro.OutrasEmpresas; }
		}
	}
}
