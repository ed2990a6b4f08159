/*
 * Stores a company's work schedules in escalas.xml, one element each, through a cache indexed by
 * file path. Reading fills the scalar attributes, then adds horarios, turmas and activation
 * history from their nested containers in document order. Only then does it set the three optional
 * decimal fields, and only when their attributes exist. Writing sets every attribute and rebuilds
 * each container from scratch, so each save leaves exactly one horarios, turmas and ativacoes
 * element. Id 0 marks a new schedule, and SetId narrows its id through IdUshort.
 */
using System.Globalization;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Escalas de trabalho da empresa em escalas.xml: &lt;escalas&gt; com uma &lt;escala id=".."&gt; por
	/// escala (codigo, descricao, turno, horasMes, horasSemana, horasDSR, divisor210;
	/// horasDia; diasAvo e diasAvoParcial: dias de férias por avo), seus horários em ordem em
	/// &lt;horarios&gt;&lt;horario id tipoSistema/&gt;, suas turmas em &lt;turmas&gt;&lt;turma tipo inicio/&gt;
	/// e seu histórico em &lt;ativacoes&gt;&lt;ativacao data ativo/&gt;.
	/// </summary>
	public class EscalaDataService : RadarBaseDataService
	{
		private class EscalaCacheAssistant : CacheAssistant<Escala>
		{
			protected override Escala Le(XmlNode node)
			{
				Escala escala = new Escala();
				escala.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				escala.CodEscala = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				escala.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				// Diurno is the fallback passed for the turno attribute.
				escala.TipoTurno = XmlDeserializer.GetSafeEnumAttribute(node, "turno", TipoTurno.Diurno);
				escala.HorasMes = XmlDeserializer.GetSafeHoraAttribute(node, "horasMes");
				escala.HorasSemana = XmlDeserializer.GetSafeHoraAttribute(node, "horasSemana");
				escala.HorasDSR = XmlDeserializer.GetSafeHoraAttribute(node, "horasDSR");
				escala.ConsiderarDivisor210Horas = XmlDeserializer.GetSafeBoolAttribute(node, "divisor210");
				// Horários are added in file order, and Grava writes them in GetHorariosEscala
				// order, so the order saved is the order read back.
				foreach (XmlNode h in node.SelectNodes("horarios/horario"))
					escala.AdicionaHorarioEscala(new Escala.HorarioEscala
					{
						IdHorario = XmlDeserializer.GetSafeUshortAttribute(h, "id"),
						TipoHorarioSistema = XmlDeserializer.GetSafeEnumAttribute(h, "tipoSistema", TipoHorarioSistema.Normal)
					});
				foreach (XmlNode t in node.SelectNodes("turmas/turma"))
					escala.AdicionaTurmaEscala(new Escala.TurmaEscala
					{
						TipoTurma = XmlDeserializer.GetSafeEnumAttribute(t, "tipo", TipoTurma.Nenhum),
						DataInicio = XmlDeserializer.GetSafeDateAttribute(t, "inicio")
					});
				// History entries are added straight to the HistoricosAtivacao collection, while
				// Grava reads them back through GetHistoricosAtivacao.
				foreach (XmlNode a in node.SelectNodes("ativacoes/ativacao"))
					escala.HistoricosAtivacao.Add(new HistoricoAtivacao
					{
						Data = XmlDeserializer.GetSafeDateAttribute(a, "data"),
						Ativo = XmlDeserializer.GetSafeBoolAttribute(a, "ativo")
					});
				// When one of these attributes is absent, the Escala keeps the value it was
				// constructed with. They are parsed with the invariant culture, whose decimal
				// separator is "." and group separator ",", so "7.5" reads as 7.5 while "7,5"
				// reads as 75. Present but non-numeric text makes decimal.Parse throw.
				if (XmlDeserializer.HasAttribute(node, "horasDia"))
					escala.HorasDia = decimal.Parse(XmlDeserializer.GetAttribute(node, "horasDia"), CultureInfo.InvariantCulture);
				if (XmlDeserializer.HasAttribute(node, "diasAvo"))
					escala.DiasAvo = decimal.Parse(XmlDeserializer.GetAttribute(node, "diasAvo"), CultureInfo.InvariantCulture);
				if (XmlDeserializer.HasAttribute(node, "diasAvoParcial"))
					escala.DiasAvoRegimeParcial = decimal.Parse(XmlDeserializer.GetAttribute(node, "diasAvoParcial"), CultureInfo.InvariantCulture);
				return escala;
			}

			protected override void Grava(XmlNode node, Escala escala)
			{
				XmlSerializer.UpdateAttribute(node, "id", escala.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", escala.CodEscala);
				XmlSerializer.UpdateAttribute(node, "descricao", escala.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "turno", escala.TipoTurno);
				XmlSerializer.UpdateAttribute(node, "horasMes", escala.HorasMes);
				XmlSerializer.UpdateAttribute(node, "horasSemana", escala.HorasSemana);
				XmlSerializer.UpdateAttribute(node, "horasDSR", escala.HorasDSR);
				XmlSerializer.UpdateAttribute(node, "divisor210", escala.ConsiderarDivisor210Horas);
				// All three are written on every save, so a schedule saved once always carries
				// them.
				XmlSerializer.UpdateAttribute(node, "horasDia", escala.HorasDia);
				XmlSerializer.UpdateAttribute(node, "diasAvo", escala.DiasAvo);
				XmlSerializer.UpdateAttribute(node, "diasAvoParcial", escala.DiasAvoRegimeParcial);

				// The whole container is removed before a fresh one is created; clearing only its
				// children would leave the old container and add a second one beside it.
				XmlSerializer.RemoveChildElements(node, "horarios");
				XmlNode horarios = XmlSerializer.CreateChildElement(node, "horarios");
				foreach (Escala.HorarioEscala h in escala.GetHorariosEscala())
				{
					XmlNode horario = XmlSerializer.CreateChildElement(horarios, "horario");
					XmlSerializer.UpdateAttribute(horario, "id", h.IdHorario);
					XmlSerializer.UpdateAttribute(horario, "tipoSistema", h.TipoHorarioSistema);
				}
				XmlSerializer.RemoveChildElements(node, "turmas");
				XmlNode turmas = XmlSerializer.CreateChildElement(node, "turmas");
				foreach (Escala.TurmaEscala t in escala.GetTurmasEscala())
				{
					XmlNode turma = XmlSerializer.CreateChildElement(turmas, "turma");
					XmlSerializer.UpdateAttribute(turma, "tipo", t.TipoTurma);
					// Written as yyyy-MM-dd with the invariant culture, so the machine's culture
					// doesn't change the stored text.
					XmlSerializer.UpdateAttribute(turma, "inicio", t.DataInicio.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
				}
				XmlSerializer.RemoveChildElements(node, "ativacoes");
				XmlNode ativacoes = XmlSerializer.CreateChildElement(node, "ativacoes");
				foreach (HistoricoAtivacao a in escala.GetHistoricosAtivacao())
				{
					XmlNode ativacao = XmlSerializer.CreateChildElement(ativacoes, "ativacao");
					XmlSerializer.UpdateAttribute(ativacao, "data", a.Data);
					XmlSerializer.UpdateAttribute(ativacao, "ativo", a.Ativo);
				}
			}

			protected override bool EhInclusao(Escala escala)
			{
				return escala.Id == 0;
			}

			protected override void SetId(Escala escala, long id)
			{
				// IdUshort also receives the collection's name, "escalas".
				escala.Id = IdUshort(id, "escalas");
			}
		}

		private static EscalaDataService instance;

		public static EscalaDataService Instance
		{
			get { return instance ?? (instance = new EscalaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private EscalaDataService()
		{
			cache = new XmlObjectCacheAllControl(new EscalaCacheAssistant(), "escalas", "escala", "id");
		}

		public Escala[] Busca(AbreEmpresaResult empresa)
		{
			return (Escala[])cache[ArquivoEmpresa(empresa, "escalas.xml")].GetAll(typeof(Escala));
		}

		public Escala Le(AbreEmpresaResult empresa, ushort id)
		{
			// A direct cast of whatever Get returns for the id in this company's file.
			return (Escala)cache[ArquivoEmpresa(empresa, "escalas.xml")].Get(id);
		}

		/// <summary>A new schedule (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Escala escala)
		{
			// The current Id is the key: 0 for a new schedule, its stored id otherwise.
			cache[ArquivoEmpresa(empresa, "escalas.xml")].Save(escala.Id, escala);
		}
	}
}
