/*
 * Stores the eSocial events generated for each company's records in its registroseSocial.xml. Each
 * record is one <registro> element holding its events, and each event holds the totals returned
 * for it. Le and Grava are kept symmetric: origin, layout version, period and the register triple
 * are written only when they differ from what Le rebuilds without them, so a record read back
 * matches the one saved. The service resolves the company's file and saves and deletes by Id, with
 * 0 meaning new. Its Busca overloads load every record and tag each with its company before any
 * filtering.
 */
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Eventos do eSocial gerados para os registros da empresa, em registroseSocial.xml: um
	/// &lt;registro id=".." tipo="S1030" idRegistro=".."&gt; com um &lt;evento idHistorico=".."
	/// status=".." dataGeracao=".." [idEvento nroRecibo idLote operacao]/&gt; por evento.
	/// </summary>
	public class RegistroeSocialDataService : RadarBaseDataService
	{
		/// <summary>
		/// Converts between one &lt;registro&gt; element and a RegistroeSocial. The base class
		/// parses the element string before Le and serialises the node after Grava.
		/// </summary>
		private class RegistroCacheAssistant : CacheAssistant<RegistroeSocial>
		{
			protected override RegistroeSocial Le(XmlNode node)
			{
				RegistroeSocial registro = new RegistroeSocial
				{
					Id = (uint)XmlDeserializer.GetSafeIntAttribute(node, "id"),
					Tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoRegistroeSocial.S1030),
					CodigoRegistro = XmlDeserializer.GetSafeAttribute(node, "idRegistro", ""),
					IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial"),
					IdResponsavel = XmlDeserializer.GetSafeUintAttribute(node, "idResponsavel"),
					Origem = XmlDeserializer.GetSafeEnumAttribute(node, "origem", OrigemRegistroeSocial.Sistema),
					VersaoLeiaute = XmlDeserializer.GetSafeEnumAttribute(node, "versao", VersaoLeiauteeSocial.S_1_2)
				};
				// The panel's records keep their register apart (tipoId, idVinculo, sequencia); the
				// others are known by their code ("F4").
				registro.IdRegistro = XmlDeserializer.HasAttribute(node, "tipoId")
					? new VinculoeSocial(XmlDeserializer.GetSafeUintAttribute(node, "idVinculo"), XmlDeserializer.GetSafeEnumAttribute(node, "tipoId", TipoIdRegistroeSocial.Nenhum), XmlDeserializer.GetSafeUintAttribute(node, "sequencia"))
					: VinculoeSocial.Parse(registro.CodigoRegistro);
				// An empty or missing periodo leaves Periodo as the object was constructed; Grava
				// writes it only when it is not Competencia.MinValue.
				string periodo = XmlDeserializer.GetSafeAttribute(node, "periodo", "");
				if (periodo.Length > 0)
					registro.Periodo = Competencia.Parse(periodo);
				// The reference is rebuilt only when tipoReferencia exists. It gets a null first
				// argument and the referred register parsed from idReferencia.
				if (XmlDeserializer.HasAttribute(node, "tipoReferencia"))
					registro.IdReferencia = new ChaveRegistroeSocial(null, XmlDeserializer.GetSafeEnumAttribute(node, "tipoReferencia", TipoRegistroeSocial.Nenhum),
						VinculoeSocial.Parse(XmlDeserializer.GetSafeAttribute(node, "idReferencia", "")), XmlDeserializer.GetSafeUintAttribute(node, "registroReferencia"));
				foreach (XmlNode e in node.SelectNodes("evento"))
				{
					// Each event takes the record's type, and its layout version falls back to the
					// record's. This matches Grava, which writes an event version only when it
					// differs; for example, a record and event both at S_1_2 leave no version
					// attribute on either element.
					EventoeSocial evento = new EventoeSocial
					{
						Tipo = registro.Tipo,
						IdResponsavel = XmlDeserializer.GetSafeUintAttribute(e, "idResponsavel"),
						VersaoLeiaute = XmlDeserializer.GetSafeEnumAttribute(e, "versao", registro.VersaoLeiaute),
						IdHistorico = XmlDeserializer.GetSafeUshortAttribute(e, "idHistorico"),
						Status = XmlDeserializer.GetSafeEnumAttribute(e, "status", StatusRegistroeSocial.Pendente),
						DataGeracao = XmlDeserializer.GetSafeDateTimeAttribute(e, "dataGeracao"),
						IDEvento = XmlDeserializer.GetSafeAttribute(e, "idEvento", ""),
						NroRecibo = XmlDeserializer.GetSafeAttribute(e, "nroRecibo", ""),
						IdLote = XmlDeserializer.GetSafeUintAttribute(e, "idLote"),
						OperacaoeSocial = XmlDeserializer.GetSafeEnumAttribute(e, "operacao", TipoOperacaoeSocial.Inclusao)
					};
					// The totals the eSocial returned for the event (<totalizador tipo="S5001">file</totalizador>).
					foreach (XmlNode t in e.SelectNodes("totalizador"))
						evento.Totalizadores.Add(new TotalizadorEventoeSocial { Tipo = XmlDeserializer.GetSafeEnumAttribute(t, "tipo", TipoRegistroeSocial.Nenhum), XmlTotalizacao = t.InnerText });
					registro.Eventos.Add(evento);
				}
				return registro;
			}

			protected override void Grava(XmlNode node, RegistroeSocial registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "tipo", registro.Tipo);
				// idRegistro is always written, even when empty, and is the code the filtered
				// Busca compares.
				XmlSerializer.UpdateAttribute(node, "idRegistro", registro.CodigoRegistro);
				// The eSocial panel's fields, written only when the record has them (its register
				// only when its code does not tell it).
				if (registro.IdRegistro != VinculoeSocial.Parse(registro.CodigoRegistro))
				{
					// When the register differs from what the code parses to, Le later finds
					// tipoId and rebuilds the register from these three values instead of parsing
					// the code.
					XmlSerializer.UpdateAttribute(node, "tipoId", registro.IdRegistro.Tipo);
					XmlSerializer.UpdateAttribute(node, "idVinculo", registro.IdRegistro.Id);
					XmlSerializer.UpdateAttribute(node, "sequencia", registro.IdRegistro.Sequencia);
				}
				if (registro.IdFilial != 0)
					XmlSerializer.UpdateAttribute(node, "idFilial", registro.IdFilial);
				if (registro.Periodo != Competencia.MinValue)
					XmlSerializer.UpdateAttribute(node, "periodo", registro.Periodo.ToString());
				if (registro.IdResponsavel != 0)
					XmlSerializer.UpdateAttribute(node, "idResponsavel", registro.IdResponsavel);
				if (registro.Origem != OrigemRegistroeSocial.Sistema)
					XmlSerializer.UpdateAttribute(node, "origem", registro.Origem);
				if (registro.VersaoLeiaute != VersaoLeiauteeSocial.S_1_2)
					XmlSerializer.UpdateAttribute(node, "versao", registro.VersaoLeiaute);
				// Only for types RegistroExclusao accepts; for those IdReferencia must be set,
				// since its Tipo, Vinculo and Id are read here.
				if (RegistroeSocial.RegistroExclusao(registro.Tipo))
				{
					XmlSerializer.UpdateAttribute(node, "tipoReferencia", registro.IdReferencia.Tipo);
					XmlSerializer.UpdateAttribute(node, "idReferencia", registro.IdReferencia.Vinculo.CodigoeSocial);
					XmlSerializer.UpdateAttribute(node, "registroReferencia", registro.IdReferencia.Id);
				}
				// All event elements are removed and rebuilt from the list, so removed or
				// reordered events come out exactly and totals are not duplicated.
				XmlSerializer.RemoveChildElements(node, "evento");
				foreach (EventoeSocial evento in registro.Eventos)
				{
					XmlNode e = XmlSerializer.CreateChildElement(node, "evento");
					XmlSerializer.UpdateAttribute(e, "idHistorico", evento.IdHistorico);
					XmlSerializer.UpdateAttribute(e, "status", evento.Status);
					XmlSerializer.UpdateAttribute(e, "dataGeracao", evento.DataGeracao);
					// The file, the receipt, the batch and the operation are written only when the event has them.
					if (!string.IsNullOrEmpty(evento.IDEvento))
						XmlSerializer.UpdateAttribute(e, "idEvento", evento.IDEvento);
					if (!string.IsNullOrEmpty(evento.NroRecibo))
						XmlSerializer.UpdateAttribute(e, "nroRecibo", evento.NroRecibo);
					if (evento.IdLote != 0)
						XmlSerializer.UpdateAttribute(e, "idLote", evento.IdLote);
					// Inclusao is also Le's fallback, so only other operations need storing.
					if (evento.OperacaoeSocial != TipoOperacaoeSocial.Inclusao)
						XmlSerializer.UpdateAttribute(e, "operacao", evento.OperacaoeSocial);
					if (evento.IdResponsavel != 0)
						XmlSerializer.UpdateAttribute(e, "idResponsavel", evento.IdResponsavel);
					if (evento.VersaoLeiaute != registro.VersaoLeiaute)
						XmlSerializer.UpdateAttribute(e, "versao", evento.VersaoLeiaute);
					foreach (TotalizadorEventoeSocial totalizador in evento.Totalizadores)
					{
						XmlNode t = XmlSerializer.CreateChildElement(e, "totalizador");
						XmlSerializer.UpdateAttribute(t, "tipo", totalizador.Tipo);
						// Setting InnerText stores the totals document as escaped text, and Le's
						// InnerText returns the same string.
						t.InnerText = totalizador.XmlTotalizacao;
					}
				}
			}

			protected override bool EhInclusao(RegistroeSocial registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(RegistroeSocial registro, long id)
			{
				registro.Id = (uint)id;
			}
		}

		private static RegistroeSocialDataService instance;

		public static RegistroeSocialDataService Instance
		{
			get { return instance ?? (instance = new RegistroeSocialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private RegistroeSocialDataService()
		{
			cache = new XmlObjectCacheAllControl(new RegistroCacheAssistant(), "registros", "registro", "id");
		}

		/// <summary>
		/// Throws the WKException from ArquivoEmpresa when empresa is null.
		/// </summary>
		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "registroseSocial.xml");
		}

		/// <summary>
		/// Os registros do leiaute dado para um registro da empresa.
		/// </summary>
		public RegistroeSocial[] Busca(AbreEmpresaResult empresa, TipoRegistroeSocial tipo, string idRegistro)
		{
			// Loads every record of the company and filters in memory by layout type and an exact,
			// case-sensitive code match.
			return Busca(empresa).Where(r => r.Tipo == tipo && r.CodigoRegistro == idRegistro).ToArray();
		}

		/// <summary>Every record of the company, each knowing its company.</summary>
		public RegistroeSocial[] Busca(AbreEmpresaResult empresa)
		{
			RegistroeSocial[] registros = (RegistroeSocial[])cache[LocalArquivo(empresa)].GetAll(typeof(RegistroeSocial));
			// Empresa is set on each returned object after loading, since the stored element holds
			// no company.
			foreach (RegistroeSocial registro in registros)
				registro.Empresa = empresa.Empresa;
			return registros;
		}

		/// <summary>Um registro novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, RegistroeSocial registro)
		{
			cache[LocalArquivo(empresa)].Save(registro.Id, registro);
		}

		public void Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Delete's result is not passed on to the caller.
			cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
