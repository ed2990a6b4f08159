/*
 * Imports eSocial processing results one object at a time: the importer serves as its own Biz, so
 * each object read goes to Grava. Grava checks the returned status and receipt, finds the open
 * company's record holding an event with that Id, marks the event Processado with its receipt or
 * Rejeitado with none, and saves the whole record.
 */
using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Folha.eSocial
{
	/// <summary>
	/// Reads an eSocial processing file back (layout EvteSocialImp, one RetornoEventoeSocial a line):
	/// the open company's event of the Id becomes processed with its receipt, or rejected.
	/// </summary>
	public class ImportacaoEventoeSocial : RadarImportacaoReflection, ISupportImportacao
	{
		public ImportacaoEventoeSocial(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override ISupportImportacao CriaBiz(Type tipo)
		{
			// Returning this sends every object read to Grava, whatever the type.
			return this;
		}

		public void Grava(object objeto)
		{
			RetornoEventoeSocial retorno = (RetornoEventoeSocial)objeto;
			// Only Processado and Rejeitado are accepted, and Processado must carry a receipt.
			if (retorno.Status != StatusRegistroeSocial.Processado && retorno.Status != StatusRegistroeSocial.Rejeitado)
				throw new WKConsistenciaException("Situação do evento deve ser Processado ou Rejeitado.");
			if (retorno.Status == StatusRegistroeSocial.Processado && string.IsNullOrEmpty(retorno.NroRecibo))
				throw new WKConsistenciaException("Evento processado sem número de recibo.");
			RegistroeSocialBiz biz = new RegistroeSocialBiz(RadarInstance.EmpresaAtual);
			// Records of every group are searched; the first record holding the Id is used.
			RegistroeSocial registro = biz.Busca(RadarInstance.EmpresaAtual, TipoGrupoRegistroeSocial.Todos)
				.FirstOrDefault(r => r.Eventos.Any(e => e.IDEvento == retorno.IDEvento));
			if (string.IsNullOrEmpty(retorno.IDEvento) || registro == null)
				throw new WKConsistenciaException(string.Format("Evento '{0}' não encontrado.", retorno.IDEvento));
			EventoeSocial evento = registro.Eventos.First(e => e.IDEvento == retorno.IDEvento);
			// An event that is already effective is never overwritten.
			if (evento.Efetivo)
				throw new WKConsistenciaException(string.Format("Evento '{0}' já processado com o recibo {1}.", retorno.IDEvento, evento.NroRecibo));
			evento.Status = retorno.Status;
			evento.NroRecibo = retorno.Status == StatusRegistroeSocial.Processado ? retorno.NroRecibo : string.Empty;
			biz.GravaRegistro(ref registro, null);
		}
	}
}
