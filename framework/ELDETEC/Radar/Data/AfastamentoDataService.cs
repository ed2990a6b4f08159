/*
 * Stores employee leaves per company in an XML file behind a cache, with a nested assistant that
 * converts each element to an Afastamento and back. Each leave is known by a composite key of
 * month and number, but the file and the cache key only on the number, so Le checks the month
 * after fetching. Lists are kept in two forms: employees as a comma-separated attribute, and
 * history complements, linked vacations and suspensions as repeated child elements. Saving
 * rebuilds those child elements from the object.
 */
using System;
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os afastamentos em afastamentos.xml: &lt;afastamentos&gt; com um &lt;afastamento codigo=".."
	/// mesAno=".." idSituacao=".." funcionarios=".." inicio=".." .../&gt; por afastamento (codigo é
	/// o número da chave, mesAno o seu mês), com &lt;suspensao&gt; por férias suspensas.
	/// </summary>
	public class AfastamentoDataService : RadarBaseDataService
	{
		private class AfastamentoCacheAssistant : CacheAssistant<Afastamento>
		{
			protected override Afastamento Le(XmlNode node)
			{
				Afastamento a = new Afastamento();
				string mesAno = XmlDeserializer.GetSafeAttribute(node, "mesAno", "");
				// An absent or empty mesAno gives MesAno.MinValue instead of being parsed, so
				// elements without a month still load; with codigo 7 and no month the key is
				// (MinValue, 7).
				a.Codigo = new ChaveComposta(mesAno.Length == 0 ? MesAno.MinValue : MesAno.Parse(mesAno), XmlDeserializer.GetSafeUintAttribute(node, "codigo"));
				a.IdSituacao = XmlDeserializer.GetSafeUshortAttribute(node, "idSituacao");
				a.Modulo = XmlDeserializer.GetSafeEnumAttribute(node, "modulo", default(Modulo));
				// funcionarios is the comma-separated id list that Grava writes with string.Join.
				foreach (uint id in Ids(node, "funcionarios"))
					a.AdicionaFuncionario(id);
				a.Inicio = XmlDeserializer.GetSafeDateTimeAttribute(node, "inicio");
				a.Termino = XmlDeserializer.GetSafeDateTimeAttribute(node, "termino");
				a.Retorno = XmlDeserializer.GetSafeDateTimeAttribute(node, "retorno");
				a.Parto = XmlDeserializer.GetSafeDateTimeAttribute(node, "parto");
				a.IdHistorico = XmlDeserializer.GetSafeUshortAttribute(node, "idHistorico");
				// Each complemento child contributes its text, in document order.
				a.ComplementoHistorico = new ComplementoHistorico(node.SelectNodes("complemento").Cast<XmlNode>().Select(c => c.InnerText));
				a.TipoOrigemRegistro = XmlDeserializer.GetSafeEnumAttribute(node, "origem", TipoOrigemRegistro.NENHUM);
				a.EfeitoRetroativo = XmlDeserializer.GetSafeEnumAttribute(node, "efeitoRetroativo", TipoDecisao.Nenhuma);
				a.TipoAcidenteTransito = XmlDeserializer.GetSafeEnumAttribute(node, "acidenteTransito", TipoAcidenteTransito.Nenhum);
				a.MotivoAfastamentoDiretor = XmlDeserializer.GetSafeEnumAttribute(node, "motivoDiretor", MotivoAfastamentoDiretor.Nenhum);
				a.CRMMedico = XmlDeserializer.GetSafeAttribute(node, "crm", "");
				a.UFMedico = XmlDeserializer.GetSafeAttribute(node, "ufMedico", "");
				a.IdCID = XmlDeserializer.GetSafeIntAttribute(node, "idCID");
				a.IdCAT = XmlDeserializer.GetSafeUintAttribute(node, "idCAT");
				a.IdReqBeneficio = XmlDeserializer.GetSafeUintAttribute(node, "idReqBeneficio");
				a.SetGeraPerdaFerias(XmlDeserializer.GetSafeBoolAttribute(node, "perdaFerias"));
				a.QtdHorasAfastamento.HorasDiurnas = XmlDeserializer.GetSafeHoraAttribute(node, "horasDiurnas");
				a.QtdHorasAfastamento.HorasNoturnas = XmlDeserializer.GetSafeHoraAttribute(node, "horasNoturnas");
				// Each ferias child holds a key in the text form ChaveComposta.ToString writes in
				// Grava, so that form and Parse here must agree.
				foreach (XmlNode f in node.SelectNodes("ferias"))
					a.GetFerias().Add(ChaveComposta.Parse(f.InnerText));
				foreach (XmlNode s in node.SelectNodes("suspensao"))
					a.Suspensoes.Add(new PeriodoSuspensao
					{
						Codigo = ChaveComposta.Parse(XmlDeserializer.GetSafeAttribute(s, "afastamento", "")),
						Inicio = XmlDeserializer.GetSafeDateTimeAttribute(s, "inicio"),
						Termino = XmlDeserializer.GetSafeDateTimeAttribute(s, "termino")
					});
				return a;
			}

			protected override void Grava(XmlNode node, Afastamento a)
			{
				// Only the number goes in codigo, the cache's key attribute; the month is stored
				// separately in mesAno.
				XmlSerializer.UpdateAttribute(node, "codigo", a.Codigo.Id);
				XmlSerializer.UpdateAttribute(node, "mesAno", a.Codigo.MesAno.ToString());
				XmlSerializer.UpdateAttribute(node, "idSituacao", a.IdSituacao);
				XmlSerializer.UpdateAttribute(node, "modulo", a.Modulo);
				XmlSerializer.UpdateAttribute(node, "funcionarios", string.Join(",", a.GetFuncionarios()));
				XmlSerializer.UpdateAttribute(node, "inicio", a.Inicio);
				XmlSerializer.UpdateAttribute(node, "termino", a.Termino);
				XmlSerializer.UpdateAttribute(node, "retorno", a.Retorno);
				XmlSerializer.UpdateAttribute(node, "parto", a.Parto);
				XmlSerializer.UpdateAttribute(node, "idHistorico", a.IdHistorico);
				XmlSerializer.UpdateAttribute(node, "origem", a.TipoOrigemRegistro);
				XmlSerializer.UpdateAttribute(node, "efeitoRetroativo", a.EfeitoRetroativo);
				XmlSerializer.UpdateAttribute(node, "acidenteTransito", a.TipoAcidenteTransito);
				XmlSerializer.UpdateAttribute(node, "motivoDiretor", a.MotivoAfastamentoDiretor);
				// A null CRM or UF is written as an empty string, which Le reads back as "".
				XmlSerializer.UpdateAttribute(node, "crm", a.CRMMedico ?? "");
				XmlSerializer.UpdateAttribute(node, "ufMedico", a.UFMedico ?? "");
				XmlSerializer.UpdateAttribute(node, "idCID", a.IdCID);
				XmlSerializer.UpdateAttribute(node, "idCAT", a.IdCAT);
				XmlSerializer.UpdateAttribute(node, "idReqBeneficio", a.IdReqBeneficio);
				XmlSerializer.UpdateAttribute(node, "perdaFerias", a.GetGeraPerdaFerias());
				// Hours are written as hours-and-minutes text and read back by
				// GetSafeHoraAttribute, so both sides must use the same format.
				XmlSerializer.UpdateAttribute(node, "horasDiurnas", a.QtdHorasAfastamento.HorasDiurnas.ToStringHorasMinutos());
				XmlSerializer.UpdateAttribute(node, "horasNoturnas", a.QtdHorasAfastamento.HorasNoturnas.ToStringHorasMinutos());
				// Child lists are removed before being recreated, so saving an existing element
				// replaces its complements, vacations and suspensions instead of appending
				// duplicates.
				XmlSerializer.RemoveChildElements(node, "complemento");
				foreach (string complemento in a.ComplementoHistorico.Itens)
					XmlSerializer.CreateChildElement(node, "complemento").InnerText = complemento;
				XmlSerializer.RemoveChildElements(node, "ferias");
				foreach (ChaveComposta ferias in a.GetFerias())
					XmlSerializer.CreateChildElement(node, "ferias").InnerText = ferias.ToString();
				XmlSerializer.RemoveChildElements(node, "suspensao");
				foreach (PeriodoSuspensao s in a.Suspensoes)
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "suspensao");
					XmlSerializer.UpdateAttribute(filho, "afastamento", s.Codigo.ToString());
					XmlSerializer.UpdateAttribute(filho, "inicio", s.Inicio);
					XmlSerializer.UpdateAttribute(filho, "termino", s.Termino);
				}
			}

			protected override bool EhInclusao(Afastamento afastamento)
			{
				return afastamento.Id == 0;
			}

			/// <summary>A new leave's key: the month of its start and the number the file gives it.</summary>
			protected override void SetId(Afastamento afastamento, long id)
			{
				// The month comes from Inicio. A leave starting in March that the file numbers 7
				// gets the key (March, 7), so Inicio must be set before a new leave is saved.
				afastamento.Codigo = new ChaveComposta(new MesAno(afastamento.Inicio), (uint)id);
			}

			private static uint[] Ids(XmlNode node, string nome)
			{
				// Splits on commas and drops empty entries: "12,,40" gives [12, 40] and an absent
				// attribute gives an empty array. Any non-numeric entry makes uint.Parse throw
				// FormatException.
				return XmlDeserializer.GetSafeAttribute(node, nome, "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(uint.Parse).ToArray();
			}
		}

		private static AfastamentoDataService instance;

		public static AfastamentoDataService Instance
		{
			get { return instance ?? (instance = new AfastamentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AfastamentoDataService()
		{
			// The root element is afastamentos, with one afastamento per leave, keyed by the
			// codigo attribute, which holds only the number.
			cache = new XmlObjectCacheAllControl(new AfastamentoCacheAssistant(), "afastamentos", "afastamento", "codigo");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "afastamentos.xml");
		}

		public Afastamento[] Busca(AbreEmpresaResult empresa)
		{
			return (Afastamento[])cache[Arquivo(empresa)].GetAll(typeof(Afastamento));
		}

		/// <summary>The leave of the key (its month and number), or null.</summary>
		public Afastamento Le(AbreEmpresaResult empresa, MesAno mesAno, uint posicao)
		{
			Afastamento afastamento = cache[Arquivo(empresa)].Get(posicao) as Afastamento;
			// The cache finds the leave by number alone. If that number exists under a different
			// month, null is returned, as if it were missing.
			return afastamento != null && afastamento.Codigo.MesAno == mesAno ? afastamento : null;
		}

		/// <summary>Saves the leave; a new one gets its key.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Afastamento afastamento)
		{
			cache[Arquivo(empresa)].Save(afastamento.Id, afastamento);
		}

		public void Exclui(AbreEmpresaResult empresa, Afastamento afastamento)
		{
			// Deletes by number alone, the same key the cache uses for Get and Save.
			cache[Arquivo(empresa)].Delete(afastamento.Id);
		}
	}
}
