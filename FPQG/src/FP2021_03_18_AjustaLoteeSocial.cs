/*
 * Removes selected eSocial events from three fixed lots in the restricted production environment.
 * The code reads each lot and skips any that are missing. It picks events whose processing answer
 * is RegistroInexistente and whose Id is in the removal list, then finds each one in its eSocial
 * record. An event not yet pending exclusion is marked so, taken out of the lot and saved back
 * into the record. An event already pending is only taken out of the lot. A
 * WKConsistenciaException is logged and the method still returns true.
 */
using System;
using System.Linq;
using WK;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
	class FP2021_03_18_AjustaLoteeSocial : BaseQG
	{
		/// <summary>
		/// Exposes the service singleton under the type's own name, so the calls below read like
		/// static calls.
		/// </summary>
		static LoteEnvioeSocialDataService LoteEnvioeSocialDataService { get => LoteEnvioeSocialDataService.Instance; }

		protected override bool OnCorrige()
		{
			uint[] lotes = new uint[]
			{
				2020,
				2024,
				2027
			};

			uint[] layoutsEventosParaRemover = new uint[]
			{
				101, 113, 114, 123, 139, 141
			};


			try
			{

				foreach (var idLote in lotes)
				{
					var lote = LoteEnvioeSocialDataService.Le(this.Empresa.Empresa, TipoIdentificacaoAmbiente.ProducaoRestrita, idLote);
					if (lote != null)
					{
						var eventosRegistrosInexistentes = lote.GetEventos().Where(x => x.ProcessamentoEvento.RespostaProcessamento == RespostaProcessamentoEvento.RegistroInexistente).ToList();  //401
						foreach (var evento in eventosRegistrosInexistentes)
						{
							// The match uses evento.Id against the layout list, so events of any
							// other layout stay in the lot untouched.
							if (layoutsEventosParaRemover.Contains(evento.Id))
							{
								var chaveRegistro = evento.GetChaveRegistro(Empresa.Empresa);

								var registro = RegistroeSocialDataService.DataServiceRegistros.Le(chaveRegistro, TipoIdentificacaoAmbiente.ProducaoRestrita);
								if (registro != null)
								{
									ChaveComposta chaveEvento = evento.GetChaveEvento();
									var ev = registro.GetEvento(chaveEvento);
									// The status is set before ExcluiEvento, so the lot service
									// receives the event already marked for exclusion. SetEvento
									// follows, so the saved record holds the changed copy.
									if (ev != null && ev.Status != StatusEventoeSocial.PendenteExclusao)
									{
										ev.Status = StatusEventoeSocial.PendenteExclusao;
										LoteEnvioeSocialDataService.ExcluiEvento(Empresa.Empresa, TipoIdentificacaoAmbiente.ProducaoRestrita, ev);
										registro.SetEvento(ev);
										RegistroeSocialDataService.DataServiceRegistros.GravaRegistroSimplificado(ref registro, TipoIdentificacaoAmbiente.ProducaoRestrita);
									}
									else if (ev != null)
									{
										// An event that is already pending only gets this lot's Id
										// before removal, and its record is not written again.
										ev.IdLote = lote.Id;
										LoteEnvioeSocialDataService.ExcluiEvento(Empresa.Empresa, TipoIdentificacaoAmbiente.ProducaoRestrita, ev);
									}
								}
							}
						}

						eventosRegistrosInexistentes.Clear();
					}
				}
				// This line is logged after the loop whether or not any event matched.
				Log.GravaLogQG($"Evento(s) removidos com sucesso.");
			}

			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			return true;
		}

		protected override string GetNomeQG()
		{
			return "FP2021_03_18_AjustaLoteeSocial";
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 35368;
		}
	}
}
