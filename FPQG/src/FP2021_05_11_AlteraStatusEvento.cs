/*
 * Reads pairs of event id and receipt number from Eventos.txt. For each pair it finds the first
 * event, in any eSocial record of the restricted production environment, that has that IDEvento
 * and status EventoPrimeiraAssinatura. It stores the receipt on that event, marks it
 * PendenteExclusao and saves the record. foiGravado stops the search at that first match.
 */
using System;
using System.Text;
using WK;
using ELDETEC.Radar.eSocial.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Objetos;
using System.IO;

namespace FPQG
{
	class FP2021_05_11_AlteraStatusEvento : BaseQG
	{
		protected override bool OnCorrige()
		{
			try
            {
				var registros = RegistroeSocialDataService.DataServiceRegistros.Busca(Empresa.Empresa, TipoIdentificacaoAmbiente.ProducaoRestrita, new RegistroeSocialFiltro());
				// The path is relative, so the file is read from the process's current directory.
				// Only WKConsistenciaException is caught, so an error while reading the file
				// leaves the method.
				var eventos = File.ReadAllLines("Eventos.txt", Encoding.Default);

				for (Int32 idxEvento = 0; idxEvento < eventos.Length; idxEvento++)
				{
					Boolean foiGravado = false;

					// Spaces are removed and the line is split on comma or semicolon. For example,
					// "A ; B" gives the values "A" and "B". A line that yields any other count of
					// values is skipped.
					var valores = eventos[idxEvento].Replace(" ", string.Empty).Split(new[] { ',', ';' });
					if (valores.Length == 2)
					{
						var idEvento = valores[0];
						var recibo = valores[1];

						for (int idx = 0; idx < registros.Length; idx++)
						{
							if (foiGravado)
							{
								break;
							}
							var registro = registros[idx];
							foreach (var evento in registro.GetEventos(new EventoeSocialFiltro()))
							{
								if (string.Equals(evento.IDEvento, idEvento) && evento.Status == StatusEventoeSocial.EventoPrimeiraAssinatura)
								{
									evento.NroRecibo = recibo;
									evento.Status = StatusEventoeSocial.PendenteExclusao;
									registro.SetEvento(evento);
									RegistroeSocialDataService.DataServiceRegistros.GravaRegistroSimplificado(ref registro, TipoIdentificacaoAmbiente.ProducaoRestrita);

									Log.GravaLogQG($"IDEvento: {evento.IDEvento} - Gravado Número Recibo {recibo} e alterado status para {EnumHelper.GetDescricao(evento.Status)}.");
									foiGravado = true;
									break;
								}
							}
						}
					}
				}
				Log.GravaLogQG($"Evento(s) alterados com sucesso.");
			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}
			return true;
		}

		protected override string GetNomeQG()
		{
			return "FP2021_05_11_AlteraStatusEvento";
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 45237;
		}
	}
}
