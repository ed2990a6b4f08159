/*
 * Holds the settings that the editor's save handler reads from the event Tag: the handler it
 * attaches to each remote event listener, the termination type it stamps on every saved record,
 * and the keep-values flag passed to the save.
 */
using System;

using ELDETEC.Radar.Folha.Biz.IntegracoesHelper;
using ELDETEC.Radar.Folha.Objetos;
using WK.Remoting;

namespace FPResc
{
	class RescisaoRegistroEditorTag
	{
		readonly RemoteEventHandler remoteEventHandler;
		readonly bool manterValores;
		readonly TipoRescisao tipoRescisao;

		/// <summary>
		/// The save handler sets this only when a result has employee payrolls or occurrences;
		/// otherwise it keeps its previous value.
		/// </summary>
		public ELDETEC.Radar.Folha.Biz.ResultadoCalculo Resultado { get; set; }
		public RemoteEventHandler RemoteEventHandler { get { return remoteEventHandler; } }
		public TipoRescisao TipoRescisao { get { return tipoRescisao; } }
		public bool ManterValores { get { return manterValores; } }

		public RescisaoRegistroEditorTag( RemoteEventHandler remoteEventHandler,
										  TipoRescisao tipoRescisao, bool manterValores )
		{
			if( remoteEventHandler == null )
				throw new ArgumentNullException( "remoteEventHandler" );

			this.remoteEventHandler = remoteEventHandler;
			this.manterValores = manterValores;
			this.tipoRescisao = tipoRescisao;
		}
	}
}
