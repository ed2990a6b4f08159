/*
 * Keeps each company's employee situations in one XML file, mapping every attribute by hand.
 * Reading fills defaults for missing attributes and masks flags that the situation's type does not
 * allow. Writing updates the handled attributes and removes those that would read back as their
 * default; any other attribute on the element is left untouched. The service finds the file
 * through LocalArquivo, returns Busca sorted by code, and uses the id as the key for Le, Grava and
 * Exclui.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Employee situations in situacao.xml (the file that AjustaSituacoes checks): one &lt;situacao id=".." codigo=".." descricao=".." abrv=".." tipoSituacao=".." .../&gt; each.
	/// </summary>
	public class SituacaoDataService : RadarBaseDataService
	{
		private class SituacaoCacheAssistant : CacheAssistant<Situacao>
		{
			protected override Situacao Le(XmlNode node)
			{
				Situacao registro = new Situacao();
				registro.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				registro.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				// Descricao is read before the abbreviation because the default abbreviation is
				// cut from it. A 30-character description with no abrv gives its first 25
				// characters, and a description of 25 characters or fewer is used whole.
				registro.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				registro.IdPadrao = XmlDeserializer.GetSafeUshortAttribute(node, "idPadrao");
				// As AjustaSituacoes reads them: a missing abbreviation is the description's first 25
				// characters, a missing type is Trabalho, and the flags a type does not allow read false.
				registro.Abreviatura = XmlDeserializer.GetSafeAttribute(node, "abrv", registro.Descricao.Length <= 25 ? registro.Descricao : registro.Descricao.Substring(0, 25));
				registro.TipoSituacao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoSituacao", TipoSituacao.Trabalho);
				registro.ToleranciaPerdaDSR = XmlDeserializer.GetSafeHoraAttribute(node, "toleranciaPerdaDSR");
				registro.ConsideraHorasTrabalhadasCalculo = XmlDeserializer.GetSafeBoolAttribute(node, "considerarHorasTrabCalc");
				registro.ConsideraHorasDSRCalculo = XmlDeserializer.GetSafeBoolAttribute(node, "considerarHorasDSRCalc");
				registro.ConsideraComoOcorrencia = XmlDeserializer.GetSafeBoolAttribute(node, "considerarComoOcorrencia");
				// The && short-circuits: for a type that cannot lose DSR, the attribute is not
				// read and the flag is false. The same holds for gerarCAT and geraRBI below.
				registro.ConsideraPerdaDSR = Situacao.SituacaoGeraPerdaDSR(registro.TipoSituacao) && XmlDeserializer.GetSafeBoolAttribute(node, "consPerdaDSR");
				// Unlike the masked flags, an explicit attribute wins here. Only a missing one
				// falls back to the type's rule.
				registro.GeraPerdaFerias = XmlDeserializer.GetSafeBoolAttribute(node, "gerarPerdaFerias", Situacao.SituacaoGeraPerdaFerias(registro.TipoSituacao));
				registro.GerarCAT = Situacao.SituacaoGeraCAT(registro.TipoSituacao) && XmlDeserializer.GetSafeBoolAttribute(node, "gerarCAT");
				registro.GerarReqBeneficio = Situacao.SituacaoGeraRequerimentoBeneficio(registro.TipoSituacao) && XmlDeserializer.GetSafeBoolAttribute(node, "geraRBI");
				// How the ACJEF takes the situation's hours, as AjustaSituacoes writes it.
				registro.TipoHorasACJEF = XmlDeserializer.GetSafeEnumAttribute(node, "tipoHorasACJEF", TipoHorasACJEF.Normais);
				// A missing percentage reads as 0.
				registro.PercentualHorasExtrasACJEF = XmlDeserializer.GetSafeDecimalAttribute(node, "percHorasExtrasACJEF", 0);
				return registro;
			}

			protected override void Grava(XmlNode node, Situacao registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", registro.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", registro.Descricao ?? "");
				// The abbreviation is always written, even when it is empty.
				XmlSerializer.UpdateAttribute(node, "abrv", registro.Abreviatura ?? "");
				// A value that reads back by default is left out; gerarPerdaFerias, whose default
				// depends on the type, is always written. Attributes not handled here stay as they are.
				Opcional(node, "tipoSituacao", registro.TipoSituacao != TipoSituacao.Trabalho, registro.TipoSituacao);
				// A zero tolerance removes the attribute.
				Opcional(node, "toleranciaPerdaDSR", registro.ToleranciaPerdaDSR != WK.Hora.Zero, registro.ToleranciaPerdaDSR);
				// Each flag is written as true or removed. A flag stored as true for a type that
				// does not allow it still reads back false, because Le masks it.
				Opcional(node, "gerarCAT", registro.GerarCAT, true);
				Opcional(node, "geraRBI", registro.GerarReqBeneficio, true);
				Opcional(node, "considerarHorasTrabCalc", registro.ConsideraHorasTrabalhadasCalculo, true);
				Opcional(node, "considerarHorasDSRCalc", registro.ConsideraHorasDSRCalculo, true);
				Opcional(node, "considerarComoOcorrencia", registro.ConsideraComoOcorrencia, true);
				Opcional(node, "consPerdaDSR", registro.ConsideraPerdaDSR, true);
				XmlSerializer.UpdateAttribute(node, "gerarPerdaFerias", registro.GeraPerdaFerias);
				// An IdPadrao of 0 drops the attribute.
				Opcional(node, "idPadrao", registro.IdPadrao != 0, registro.IdPadrao);
			}

			/// <summary>
			/// Writes valor under nome when grava is true and otherwise deletes the attribute. A
			/// field set back to its default therefore leaves no older value in the file.
			/// </summary>
			private static void Opcional(XmlNode node, string nome, bool grava, object valor)
			{
				if (grava)
					XmlSerializer.UpdateAttribute(node, nome, valor);
				else
					XmlSerializer.RemoveAttribute(node, nome);
			}

			protected override bool EhInclusao(Situacao registro)
			{
				// Id 0 marks a situation not yet in the file.
				return registro.Id == 0;
			}

			protected override void SetId(Situacao registro, long id)
			{
				// Stores the id handed over by the base class in the ushort Id.
				registro.Id = (ushort)id;
			}
		}

		private static SituacaoDataService instance;

		public static SituacaoDataService Instance
		{
			get { return instance ?? (instance = new SituacaoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private SituacaoDataService()
		{
			cache = new XmlObjectCacheAllControl(new SituacaoCacheAssistant(), "situacoes", "situacao", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "situacao.xml");
		}

		public Situacao[] Busca(AbreEmpresaResult empresa)
		{
			return ((Situacao[])cache[LocalArquivo(empresa)].GetAll(typeof(Situacao))).OrderBy(r => r.Codigo).ToArray();
		}

		public Situacao Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Situacao)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new situation (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Situacao situacao)
		{
			cache[LocalArquivo(empresa)].Save(situacao.Id, situacao);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
