using System;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>O que se pede ao SOC num download: os eventos dos tipos, gerados de DataInicial a DataFinal, com os parâmetros.</summary>
	public class ParametrosDownloadEventos
	{
		public ParametrosDownloadEventos(ParametrosSOC parametros)
		{
			Parametros = parametros;
			Tipos = new TipoRegistroeSocial[0];
		}

		public ParametrosSOC Parametros { get; private set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public TipoRegistroeSocial[] Tipos { get; private set; }

		public void SetTipos(TipoRegistroeSocial[] tipos)
		{
			Tipos = tipos ?? new TipoRegistroeSocial[0];
		}
	}
}
