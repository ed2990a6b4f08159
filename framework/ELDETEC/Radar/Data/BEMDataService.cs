/*
 * Maps the company's BEM agreements and collective BEM agreements between objects and XML
 * elements, each kind in its own file behind its own cache keyed by the id attribute. The terms
 * common to both kinds (BEMBase) go through one pair of static helpers, LeTermos and GravaTermos.
 * Each nested cache assistant adds what only its kind carries: the employee agreement its
 * employee, schedule, collective id, leave key and bank-account child, and the collective one its
 * list of employee agreement ids. Every public method finds the cache for the company's file and
 * hands the get, list, save or delete to it. The service is a singleton created on first use.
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
	/// The agreements of reduction and suspension (BEM): the employees' in bems.xml, &lt;bems&gt; with a
	/// &lt;bem id funcionario coletivo .../&gt; each and its account in &lt;dadosBancarios&gt;; the
	/// collective ones in bemsColetivos.xml, &lt;bemsColetivos&gt; with a &lt;bemColetivo id bems=".."/&gt;
	/// each (bems: the ids of the employees' agreements it wrote).
	/// </summary>
	public class BEMDataService : RadarBaseDataService
	{
		/// <summary>
		/// Fills the terms shared by both kinds of agreement from the element's attributes. Several
		/// attribute names differ from the property names (comunicacao for DataComunicacao,
		/// faturamento for TipoFaturamento), so a rename has to be made here and in GravaTermos
		/// together or values stop round-tripping.
		/// </summary>
		private static void LeTermos(XmlNode node, BEMBase bem)
		{
			bem.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
			bem.TipoAdesao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoAdesao", TipoAdesao.Nenhuma);
			bem.TipoReducao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoReducao", TipoReducao.Nenhuma);
			bem.Reducao = XmlDeserializer.GetSafeDecimalAttribute(node, "reducao", 0);
			bem.DataComunicacao = XmlDeserializer.GetSafeDateTimeAttribute(node, "comunicacao");
			bem.DataAcordo = XmlDeserializer.GetSafeDateTimeAttribute(node, "acordo");
			bem.Dias = XmlDeserializer.GetSafeUshortAttribute(node, "dias");
			bem.DiasAdicionais = XmlDeserializer.GetSafeUshortAttribute(node, "diasAdicionais");
			bem.DataTermino = XmlDeserializer.GetSafeDateTimeAttribute(node, "termino");
			bem.DataAntecipacao = XmlDeserializer.GetSafeDateTimeAttribute(node, "antecipacao");
			bem.TipoFaturamento = XmlDeserializer.GetSafeEnumAttribute(node, "faturamento", TipoFaturamento.Nenhum);
			bem.BaseCalculo = XmlDeserializer.GetSafeEnumAttribute(node, "baseCalculo", TipoValorBase.Indefinido);
			// The aid is read as two attributes, its amount and its kind; a missing tipoValorAjuda
			// makes the amount a percentage.
			bem.ValorAjuda.Valor = XmlDeserializer.GetSafeDecimalAttribute(node, "valorAjuda", 0);
			bem.ValorAjuda.TipoValor = XmlDeserializer.GetSafeEnumAttribute(node, "tipoValorAjuda", TipoValor.Percentual);
			bem.Observacao = XmlDeserializer.GetSafeAttribute(node, "observacao", "");
			bem.Processado = XmlDeserializer.GetSafeBoolAttribute(node, "processado");
			bem.Cancelado = XmlDeserializer.GetSafeBoolAttribute(node, "cancelado");
			bem.Excluido = XmlDeserializer.GetSafeBoolAttribute(node, "excluido");
		}

		/// <summary>
		/// Writes the same attributes LeTermos reads, under the same names; a null Observacao is
		/// stored as an empty attribute, which reads back as an empty string.
		/// </summary>
		private static void GravaTermos(XmlNode node, BEMBase bem)
		{
			XmlSerializer.UpdateAttribute(node, "id", bem.Id);
			XmlSerializer.UpdateAttribute(node, "tipoAdesao", bem.TipoAdesao);
			XmlSerializer.UpdateAttribute(node, "tipoReducao", bem.TipoReducao);
			XmlSerializer.UpdateAttribute(node, "reducao", bem.Reducao);
			XmlSerializer.UpdateAttribute(node, "comunicacao", bem.DataComunicacao);
			XmlSerializer.UpdateAttribute(node, "acordo", bem.DataAcordo);
			XmlSerializer.UpdateAttribute(node, "dias", bem.Dias);
			XmlSerializer.UpdateAttribute(node, "diasAdicionais", bem.DiasAdicionais);
			XmlSerializer.UpdateAttribute(node, "termino", bem.DataTermino);
			XmlSerializer.UpdateAttribute(node, "antecipacao", bem.DataAntecipacao);
			XmlSerializer.UpdateAttribute(node, "faturamento", bem.TipoFaturamento);
			XmlSerializer.UpdateAttribute(node, "baseCalculo", bem.BaseCalculo);
			XmlSerializer.UpdateAttribute(node, "valorAjuda", bem.ValorAjuda.Valor);
			XmlSerializer.UpdateAttribute(node, "tipoValorAjuda", bem.ValorAjuda.TipoValor);
			XmlSerializer.UpdateAttribute(node, "observacao", bem.Observacao ?? "");
			XmlSerializer.UpdateAttribute(node, "processado", bem.Processado);
			XmlSerializer.UpdateAttribute(node, "cancelado", bem.Cancelado);
			XmlSerializer.UpdateAttribute(node, "excluido", bem.Excluido);
		}

		private class BEMCacheAssistant : CacheAssistant<BEM>
		{
			protected override BEM Le(XmlNode node)
			{
				BEM bem = new BEM();
				LeTermos(node, bem);
				bem.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "funcionario");
				bem.IdEscala = XmlDeserializer.GetSafeUshortAttribute(node, "escala");
				bem.IdColetivo = XmlDeserializer.GetSafeUintAttribute(node, "coletivo");
				// An absent or empty afastamento reads as ChaveComposta.MinValue, and Grava
				// removes the attribute for that value or for null, so "no leave" is stored as no
				// attribute at all.
				string afastamento = XmlDeserializer.GetSafeAttribute(node, "afastamento", "");
				bem.Afastamento = afastamento.Length == 0 ? ChaveComposta.MinValue : ChaveComposta.Parse(afastamento);
				// Only the first dadosBancarios child is read; without one, DadosBancarios stays
				// as the new BEM holds it.
				XmlNode conta = node.SelectSingleNode("dadosBancarios");
				if (conta != null)
					bem.DadosBancarios = LeDadosBancarios(conta);
				return bem;
			}

			protected override void Grava(XmlNode node, BEM bem)
			{
				GravaTermos(node, bem);
				XmlSerializer.UpdateAttribute(node, "funcionario", bem.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "escala", bem.IdEscala);
				XmlSerializer.UpdateAttribute(node, "coletivo", bem.IdColetivo);
				if (bem.Afastamento == null || bem.Afastamento.Equals(ChaveComposta.MinValue))
					XmlSerializer.RemoveAttribute(node, "afastamento");
				else
					XmlSerializer.UpdateAttribute(node, "afastamento", bem.Afastamento.ToString());
				// Old account elements are removed before the current one is added, so saving over
				// an existing element never leaves a second account; when TemDadosBancarios is
				// false the element ends with none.
				XmlSerializer.RemoveChildElements(node, "dadosBancarios");
				if (bem.TemDadosBancarios())
					GravaDadosBancarios(XmlSerializer.CreateChildElement(node, "dadosBancarios"), bem.DadosBancarios);
			}

			/// <summary>
			/// An Id of 0 marks a new agreement; SetId stores the id it is given.
			/// </summary>
			protected override bool EhInclusao(BEM bem)
			{
				return bem.Id == 0;
			}

			protected override void SetId(BEM bem, long id)
			{
				bem.Id = (uint)id;
			}
		}

		private class BEMColetivoCacheAssistant : CacheAssistant<BEMColetivo>
		{
			protected override BEMColetivo Le(XmlNode node)
			{
				BEMColetivo coletivo = new BEMColetivo();
				LeTermos(node, coletivo);
				// The bems list is comma-separated ids with empty entries dropped: "3,,7" gives 3
				// and 7, an empty or missing attribute gives none, and a non-numeric entry fails
				// in uint.Parse.
				coletivo.AdicionaBEM(XmlDeserializer.GetSafeAttribute(node, "bems", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(uint.Parse));
				return coletivo;
			}

			protected override void Grava(XmlNode node, BEMColetivo coletivo)
			{
				GravaTermos(node, coletivo);
				// Written back joined by commas, so an agreement with no ids stores bems="" and
				// reads back with none.
				XmlSerializer.UpdateAttribute(node, "bems", string.Join(",", coletivo.GetBEMs()));
			}

			protected override bool EhInclusao(BEMColetivo coletivo)
			{
				return coletivo.Id == 0;
			}

			protected override void SetId(BEMColetivo coletivo, long id)
			{
				coletivo.Id = (uint)id;
			}
		}

		/// <summary>An account from a &lt;dadosBancarios tipoConta banco agencia agenciaDV conta contaDV/&gt;.</summary>
		public static DadosBancarios LeDadosBancarios(XmlNode node)
		{
			// Missing attributes give kind Nenhuma, bank 0 and empty strings for the agency and
			// account parts.
			return new DadosBancarios
			{
				TipoContaBancaria = XmlDeserializer.GetSafeEnumAttribute(node, "tipoConta", TipoContaBancaria.Nenhuma),
				CodigoBanco = XmlDeserializer.GetSafeUintAttribute(node, "banco"),
				CodigoAgencia = XmlDeserializer.GetSafeAttribute(node, "agencia", ""),
				CodigoAgenciaDV = XmlDeserializer.GetSafeAttribute(node, "agenciaDV", ""),
				NumeroConta = XmlDeserializer.GetSafeAttribute(node, "conta", ""),
				NumeroContaDV = XmlDeserializer.GetSafeAttribute(node, "contaDV", "")
			};
		}

		/// <summary>
		/// Mirrors LeDadosBancarios attribute by attribute; null strings are stored as empty
		/// attributes.
		/// </summary>
		public static void GravaDadosBancarios(XmlNode node, DadosBancarios dados)
		{
			XmlSerializer.UpdateAttribute(node, "tipoConta", dados.TipoContaBancaria);
			XmlSerializer.UpdateAttribute(node, "banco", dados.CodigoBanco);
			XmlSerializer.UpdateAttribute(node, "agencia", dados.CodigoAgencia ?? "");
			XmlSerializer.UpdateAttribute(node, "agenciaDV", dados.CodigoAgenciaDV ?? "");
			XmlSerializer.UpdateAttribute(node, "conta", dados.NumeroConta ?? "");
			XmlSerializer.UpdateAttribute(node, "contaDV", dados.NumeroContaDV ?? "");
		}

		private static BEMDataService instance;

		public static BEMDataService Instance
		{
			get { return instance ?? (instance = new BEMDataService()); }
		}

		/// <summary>
		/// One cache per kind; each is indexed by the company file's path, so every company's
		/// agreements stay apart.
		/// </summary>
		private readonly XmlObjectCacheAllControl cache;
		private readonly XmlObjectCacheAllControl cacheColetivos;

		private BEMDataService()
		{
			// Root element, item element and key attribute: bems/bem/id for employee agreements,
			// bemsColetivos/bemColetivo/id for collective ones.
			cache = new XmlObjectCacheAllControl(new BEMCacheAssistant(), "bems", "bem", "id");
			cacheColetivos = new XmlObjectCacheAllControl(new BEMColetivoCacheAssistant(), "bemsColetivos", "bemColetivo", "id");
		}

		/// <summary>
		/// Returns the agreements in the order the cache yields them, without sorting.
		/// </summary>
		public BEM[] Busca(AbreEmpresaResult empresa)
		{
			return (BEM[])cache[ArquivoEmpresa(empresa, "bems.xml")].GetAll(typeof(BEM));
		}

		public BEM Le(AbreEmpresaResult empresa, uint id)
		{
			return (BEM)cache[ArquivoEmpresa(empresa, "bems.xml")].Get(id);
		}

		/// <summary>
		/// Saves under bem.Id; an Id of 0 is what the assistant treats as a new agreement.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, BEM bem)
		{
			cache[ArquivoEmpresa(empresa, "bems.xml")].Save(bem.Id, bem);
		}

		/// <summary>
		/// Returns what the cache's Delete reports for that id.
		/// </summary>
		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[ArquivoEmpresa(empresa, "bems.xml")].Delete(id);
		}

		public BEMColetivo[] BuscaColetivos(AbreEmpresaResult empresa)
		{
			return (BEMColetivo[])cacheColetivos[ArquivoEmpresa(empresa, "bemsColetivos.xml")].GetAll(typeof(BEMColetivo));
		}

		public BEMColetivo LeColetivo(AbreEmpresaResult empresa, uint id)
		{
			return (BEMColetivo)cacheColetivos[ArquivoEmpresa(empresa, "bemsColetivos.xml")].Get(id);
		}

		/// <summary>
		/// Overload of Grava for collective agreements, saved to bemsColetivos.xml rather than
		/// bems.xml.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, BEMColetivo coletivo)
		{
			cacheColetivos[ArquivoEmpresa(empresa, "bemsColetivos.xml")].Save(coletivo.Id, coletivo);
		}

		public bool ExcluiColetivo(AbreEmpresaResult empresa, uint id)
		{
			return cacheColetivos[ArquivoEmpresa(empresa, "bemsColetivos.xml")].Delete(id);
		}
	}
}
