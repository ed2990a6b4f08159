/*
 * Resets to 0 the lot id of eSocial events, in the restricted production environment, whose
 * non-zero lot id has no lot record. A first pass reads each event's lot and collects the IDEvento
 * of every event whose lot is not found. A second pass looks up every collected id in every
 * record. On each match it clears the lot id and saves that record after the change.
 */
using System;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.eSocial.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
	class FP2022_01_12_AlteraStatusEvento : BaseQG
	{
		protected override bool OnCorrige()
		{
			// No Registro eSocial colocar idLote para 0 dos eventos onde o idLote existe no registro mas não existe na tabela LOTE_ESOCIAL
			try
			{
				var eventosSemLote = new List<String>();
				var registros = RegistroeSocialDataService.DataServiceRegistros.Busca(empresa.Empresa, TipoIdentificacaoAmbiente.ProducaoRestrita, new RegistroeSocialFiltro());
				foreach (var registro in registros)
				{
					foreach (var evento in registro.Eventos)
					{
						if (!(evento.IdLote == 0))
						{
							if (LoteEnvioeSocialDataService.Instance.Le(empresa.Empresa, TipoIdentificacaoAmbiente.ProducaoRestrita, evento.IdLote) is null)
							{
								eventosSemLote.Add(evento.IDEvento);
							}
						}
					}
				}

				// A for loop with a local variable is used because GravaRegistroSimplificado takes
				// the record by ref, which a foreach variable can't be.
				for (int idx = 0; idx < registros.Length; idx++)
				{
					var registro = registros[idx];

					foreach (var eventoId in eventosSemLote)
					{
						EventoeSocial evento = registro.GetEvento(eventoId);
						if (evento is object)
						{
							evento.IdLote = 0;
							registro.SetEvento(evento);

							RegistroeSocialDataService.DataServiceRegistros.GravaRegistroSimplificado(ref registro, TipoIdentificacaoAmbiente.ProducaoRestrita);
							Log.GravaLogQG($"Ajustado lote do Registro eSocial: {registro.IdRegistro} - IDEvento: {evento.IDEvento}.");

						}
					}
				}
			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
				// A WKConsistenciaException returns false, while records saved before it stay
				// saved.
				return false;
			}
			return true;
		}

		protected override string GetNomeQG()
		{
			return "FP2022_01_12_AlteraStatusEvento";
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 34863;
		}
	}
}
