using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.eSocial.Biz
{
	/// <summary>
	/// Os registros do eSocial da empresa e os seus eventos (registroseSocial.xml).
	/// </summary>
	public class RegistroeSocialBiz : BaseBiz
	{
		public RegistroeSocialBiz()
		{
		}

		public RegistroeSocialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os registros dos leiautes dados para o registro da empresa.</summary>
		public RegistroeSocial[] Busca(TipoRegistroeSocial[] tipos, string idRegistro)
		{
			return tipos.SelectMany(t => RegistroeSocialDataService.Instance.Busca(Empresa, t, idRegistro)).ToArray();
		}

		/// <summary>
		/// Um evento pendente do leiaute para o registro da empresa; o registro é criado na primeira vez.
		/// </summary>
		public RegistroeSocial GravaPendencia(TipoRegistroeSocial tipo, string idRegistro)
		{
			RegistroeSocial registro = RegistroeSocialDataService.Instance.Busca(Empresa, tipo, idRegistro).FirstOrDefault()
				?? new RegistroeSocial { Tipo = tipo, CodigoRegistro = idRegistro, IdRegistro = VinculoeSocial.Parse(idRegistro), IdFilial = Matriz(Empresa) };
			registro.Eventos.Add(new EventoeSocial
			{
				IdHistorico = (ushort)(registro.Eventos.Count + 1),
				Tipo = tipo,
				Status = StatusRegistroeSocial.Pendente,
				DataGeracao = DateTimeHelper.Now
			});
			RegistroeSocialDataService.Instance.Grava(Empresa, registro);
			return registro;
		}

		/// <summary>
		/// The events of every record of the registro given (any leiaute), oldest first; the
		/// employee's code and the key only name where they belong.
		/// </summary>
		public DetalheEventoeSocial[] GetDetalhesEventos(string idRegistro, string idFuncionario, ChaveComposta chave)
		{
			return Enum.GetValues(typeof(TipoRegistroeSocial)).Cast<TipoRegistroeSocial>().SelectMany(t => RegistroeSocialDataService.Instance.Busca(Empresa, t, idRegistro))
				.SelectMany(r => r.Eventos.Select(e => new DetalheEventoeSocial(r.Tipo, e)))
				.OrderBy(d => d.Evento.DataGeracao).ToArray();
		}

		private TipoIdentificacaoAmbiente ambiente = UsuarioeSocial.Atual.Ambiente;

		/// <summary>The eSocial environment the panel works in.</summary>
		public TipoIdentificacaoAmbiente Ambiente
		{
			get { return ambiente; }
		}

		public void SetAmbienteeSocial(TipoIdentificacaoAmbiente ambiente)
		{
			this.ambiente = ambiente;
		}

		private AbreEmpresaResult GetEmpresa(string empresa)
		{
			return string.IsNullOrEmpty(empresa) || (Empresa != null && empresa == Empresa.Empresa) ? Empresa : RadarInstance.GetEmpresa(empresa);
		}

		/// <summary>The records of the company of a group of the eSocial panel (Todos: every one).</summary>
		public RegistroeSocial[] Busca(AbreEmpresaResult empresa, TipoGrupoRegistroeSocial grupo)
		{
			return RegistroeSocialDataService.Instance.Busca(empresa)
				.Where(r => grupo == TipoGrupoRegistroeSocial.Todos || RegistroeSocial.GetTipoGrupo(r.Tipo) == grupo).ToArray();
		}

		/// <summary>The record of the key: by its number, else by its layout and register; null when none.</summary>
		public RegistroeSocial Le(ChaveRegistroeSocial chave)
		{
			var registros = RegistroeSocialDataService.Instance.Busca(GetEmpresa(chave.Empresa)).Where(r => r.Tipo == chave.Tipo);
			return chave.Id != 0 ? registros.FirstOrDefault(r => r.Id == chave.Id) : registros.FirstOrDefault(r => r.IdRegistro == chave.Vinculo);
		}

		/// <summary>The event of the key (null when none), as saved.</summary>
		public EventoeSocial LeEvento(ChaveEventoeSocial chave)
		{
			RegistroeSocial registro = RegistroeSocialDataService.Instance.Busca(GetEmpresa(chave.Empresa))
				.FirstOrDefault(r => r.Tipo == chave.Tipo && r.IdRegistro == chave.IdRegistro && r.IdFilial == chave.IdFilial);
			return registro == null ? null : registro.Eventos.FirstOrDefault(e => e.IdHistorico == chave.IdEvento);
		}

		/// <summary>Another record of the same layout, head office and period, or null.</summary>
		public RegistroeSocial Existe(RegistroeSocial registro)
		{
			return RegistroeSocialDataService.Instance.Busca(GetEmpresa(registro.Empresa))
				.FirstOrDefault(r => r.Id != registro.Id && r.Tipo == registro.Tipo && r.IdFilial == registro.IdFilial && r.Periodo == registro.Periodo);
		}

		/// <summary>The day phase 1 of the eSocial (the employer and its tables) started for the head office.</summary>
		public DateTime GetInicioFase(byte fase, Filial filial)
		{
			if (fase != (byte)FasesImplantacaoeSocial.Fase1)
				throw new ArgumentOutOfRangeException("fase", "A filial só guarda o início da fase 1 do eSocial.");
			return filial.InicioeSocial;
		}

		/// <summary>The company's head office (0: none), of which every record is.</summary>
		private static ushort Matriz(AbreEmpresaResult empresa)
		{
			Filial matriz = new FilialBiz(empresa).Busca().FirstOrDefault(f => f.Matriz);
			return matriz == null ? (ushort)0 : matriz.Id;
		}

		/// <summary>
		/// Saves the record in its company, of the head office given (else the company's) when it has none; a record
		/// without a code gets its register's.
		/// </summary>
		public void GravaRegistro(ref RegistroeSocial registro, Filial filial)
		{
			AbreEmpresaResult empresa = GetEmpresa(registro.Empresa);
			if (registro.IdFilial == 0)
				registro.IdFilial = filial != null ? filial.Id : Matriz(empresa);
			if (string.IsNullOrEmpty(registro.CodigoRegistro))
				registro.CodigoRegistro = registro.IdRegistro.CodigoeSocial;
			// A register with no eSocial code is named by the layout and its id ("S-1010.2"), so
			// that no search by an empty code finds it.
			if (string.IsNullOrEmpty(registro.CodigoRegistro))
				registro.CodigoRegistro = string.Format("{0}.{1}", RegistroeSocial.GetCodigoTipoEvento(registro.Tipo), registro.IdRegistro.Id);
			registro.Empresa = empresa.Empresa;
			RegistroeSocialDataService.Instance.Grava(empresa, registro);
		}

		/// <summary>
		/// Keeps a total the eSocial returned (S-5001 to S-5013) with the company's event of the
		/// receipt it refers to, in place of one of the same layout.
		/// </summary>
		public void GravaEventoTotalizador(EventoeSocial evento, TotalizadorEventoeSocial totalizador)
		{
			RegistroeSocial registro = string.IsNullOrEmpty(evento.NroRecibo) ? null
				: RegistroeSocialDataService.Instance.Busca(Empresa).FirstOrDefault(r => r.Eventos.Any(e => e.NroRecibo == evento.NroRecibo));
			if (registro == null)
				throw new WKConsistenciaException(string.Format("Evento do recibo '{0}' não encontrado.", evento.NroRecibo));
			registro = new RegistroeSocial(registro);
			EventoeSocial proprio = registro.Eventos.First(e => e.NroRecibo == evento.NroRecibo);
			proprio.Totalizadores.RemoveAll(t => t.Tipo == totalizador.Tipo);
			proprio.Totalizadores.Add(totalizador);
			GravaRegistro(ref registro, null);
		}

		/// <summary>
		/// A copy of the record without the events the filter takes out, saved; null when no event
		/// is left (the record is deleted).
		/// </summary>
		private RegistroeSocial RemoveEventos(RegistroeSocial registro, Func<EventoeSocial, bool> remove)
		{
			AbreEmpresaResult empresa = GetEmpresa(registro.Empresa);
			RegistroeSocial copia = new RegistroeSocial(registro);
			copia.SetEventos(copia.Eventos.Where(e => !remove(e)));
			if (!copia.TemEventos())
			{
				RegistroeSocialDataService.Instance.Exclui(empresa, copia.Id);
				return null;
			}
			RegistroeSocialDataService.Instance.Grava(empresa, copia);
			return copia;
		}

		/// <summary>Takes out the events not sent yet (pending or generated); see RemoveEventos.</summary>
		public RegistroeSocial ExcluiEventosPendentes(RegistroeSocial registro)
		{
			return RemoveEventos(registro, e => e.Pendente);
		}

		/// <summary>Takes out the events the eSocial turned down; see RemoveEventos.</summary>
		public RegistroeSocial RemoveEventosExcluidos(RegistroeSocial registro)
		{
			return RemoveEventos(registro, e => e.Status == StatusRegistroeSocial.Rejeitado);
		}

		/// <summary>
		/// Takes the events not sent yet out of every record of the group; the group is left with the
		/// records as they are after it (those without events left are deleted).
		/// </summary>
		public void ExcluiRegistrosPendentes(string empresa, ref GrupoRegistroseSocial grupo)
		{
			System.Collections.ArrayList resultado = new System.Collections.ArrayList();
			foreach (RegistroeSocial registro in grupo.Registros)
			{
				if (string.IsNullOrEmpty(registro.Empresa))
					registro.Empresa = empresa;
				RegistroeSocial restante = ExcluiEventosPendentes(registro);
				if (restante == null)
				{
					restante = new RegistroeSocial(registro);
					restante.SetEventos(new EventoeSocial[0]);
				}
				resultado.Add(restante);
			}
			grupo = new GrupoRegistroseSocial(grupo.Tipo, resultado.Cast<RegistroeSocial>().ToArray());
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
