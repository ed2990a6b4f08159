/*
 * Reads and writes a company's receipts of invoices in recebimentos.xml through an XML object
 * cache that holds files by path. The nested assistant turns each XML node into a Recebimento and
 * back, and the singleton service works out the company's file before each Busca, Grava or Exclui.
 * Suggested amounts the user can override are stored as the number plus a companion "…Alterado"
 * attribute that appears only when it is set.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// As notas fiscais recebidas da empresa em recebimentos.xml: &lt;recebimentos&gt; com um
	/// &lt;recebimento id codigo ("MM/yyyy-000001") filial tipo centroCusto terceiro documento numero
	/// serie data valor inssBase inssAliquota inssValor ratAliquota ratValor outrasEntAliquota
	/// outrasEntValor/&gt; por recebimento; um valor sugerido que o usuário mudou tem também
	/// &lt;nome&gt;Alterado="true".
	/// </summary>
	public class RecebimentoDataService : RadarBaseDataService
	{
		/// <summary>
		/// The cache calls Le for each node it loads and Grava for each object it saves, so
		/// attribute names must match between the two methods.
		/// </summary>
		private class RecebimentoCacheAssistant : CacheAssistant<Recebimento>
		{
			protected override Recebimento Le(XmlNode node)
			{
				Recebimento r = new Recebimento();
				r.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				// A missing codigo attribute falls back to the default key text, so Parse always
				// receives text.
				r.Codigo = ChaveComposta.Parse(XmlDeserializer.GetSafeAttribute(node, "codigo", "0000-000000"));
				r.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "filial");
				// A node without tipo reads as a receipt by cost centre.
				r.TipoRecebimento = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoRecebimento.CentroCusto);
				r.IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(node, "centroCusto");
				r.IdTerceiro = XmlDeserializer.GetSafeUintAttribute(node, "terceiro");
				r.IdDocumento = XmlDeserializer.GetSafeUshortAttribute(node, "documento");
				r.NumeroNotaFiscal = XmlDeserializer.GetSafeUintAttribute(node, "numero");
				r.SerieNotaFiscal = XmlDeserializer.GetSafeAttribute(node, "serie", "");
				r.DataRecebimento = XmlDeserializer.GetSafeDateTimeAttribute(node, "data");
				r.ValorNotaFiscal = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0);
				// These five amounts go through LeValor because each carries a changed-by-user
				// flag; ratValor and outrasEntValor are plain decimals with no flag.
				r.INSSBase = LeValor(node, "inssBase");
				r.INSSAliquota = LeValor(node, "inssAliquota");
				r.INSSValor = LeValor(node, "inssValor");
				r.RATAliquota = LeValor(node, "ratAliquota");
				r.RATValor = XmlDeserializer.GetSafeDecimalAttribute(node, "ratValor", 0);
				r.OutrasEntidadesAliquota = LeValor(node, "outrasEntAliquota");
				r.OutrasEntidadesValor = XmlDeserializer.GetSafeDecimalAttribute(node, "outrasEntValor", 0);
				return r;
			}

			/// <summary>
			/// A missing number reads as 0 and a missing flag as false, so a node without
			/// nomeAlterado gives a value the user never changed.
			/// </summary>
			private static ValorAlteravel LeValor(XmlNode node, string nome)
			{
				return new ValorAlteravel
				{
					Vlr = XmlDeserializer.GetSafeDecimalAttribute(node, nome, 0),
					Alterado = XmlDeserializer.GetSafeBoolAttribute(node, nome + "Alterado", false)
				};
			}

			protected override void Grava(XmlNode node, Recebimento r)
			{
				XmlSerializer.UpdateAttribute(node, "id", r.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", r.Codigo.ToString());
				XmlSerializer.UpdateAttribute(node, "filial", r.IdFilial);
				XmlSerializer.UpdateAttribute(node, "tipo", r.TipoRecebimento);
				XmlSerializer.UpdateAttribute(node, "centroCusto", r.IdCentroCusto);
				XmlSerializer.UpdateAttribute(node, "terceiro", r.IdTerceiro);
				XmlSerializer.UpdateAttribute(node, "documento", r.IdDocumento);
				XmlSerializer.UpdateAttribute(node, "numero", r.NumeroNotaFiscal);
				// A null series is written as empty text, the same default Le uses when reading.
				XmlSerializer.UpdateAttribute(node, "serie", r.SerieNotaFiscal ?? "");
				XmlSerializer.UpdateAttribute(node, "data", r.DataRecebimento);
				XmlSerializer.UpdateAttribute(node, "valor", r.ValorNotaFiscal);
				GravaValor(node, "inssBase", r.INSSBase);
				GravaValor(node, "inssAliquota", r.INSSAliquota);
				GravaValor(node, "inssValor", r.INSSValor);
				GravaValor(node, "ratAliquota", r.RATAliquota);
				XmlSerializer.UpdateAttribute(node, "ratValor", r.RATValor);
				GravaValor(node, "outrasEntAliquota", r.OutrasEntidadesAliquota);
				XmlSerializer.UpdateAttribute(node, "outrasEntValor", r.OutrasEntidadesValor);
			}

			/// <summary>
			/// The flag attribute is removed rather than written as false, so the file keeps
			/// …Alterado only for changed values; Le reads its absence as false, so both forms load
			/// alike.
			/// </summary>
			private static void GravaValor(XmlNode node, string nome, ValorAlteravel valor)
			{
				XmlSerializer.UpdateAttribute(node, nome, valor.Vlr);
				if (valor.Alterado)
					XmlSerializer.UpdateAttribute(node, nome + "Alterado", true);
				else
					XmlSerializer.RemoveAttribute(node, nome + "Alterado");
			}

			/// <summary>
			/// Id 0 marks a record not yet in the file.
			/// </summary>
			protected override bool EhInclusao(Recebimento r)
			{
				return r.Id == 0;
			}

			/// <summary>
			/// Puts the id given to a new record on the object itself, narrowing the long to the
			/// uint Id.
			/// </summary>
			protected override void SetId(Recebimento r, long id)
			{
				r.Id = (uint)id;
			}
		}

		private static RecebimentoDataService instance;

		public static RecebimentoDataService Instance
		{
			// Created on first access and reused afterwards.
			get { return instance ?? (instance = new RecebimentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private RecebimentoDataService()
		{
			// One cache serves every company, told apart by file path; root element
			// "recebimentos", one "recebimento" per record, keyed by its "id" attribute.
			cache = new XmlObjectCacheAllControl(new RecebimentoCacheAssistant(), "recebimentos", "recebimento", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "recebimentos.xml");
		}

		public Recebimento[] Busca(AbreEmpresaResult empresa)
		{
			// GetAll is asked for Recebimento elements, so its array is cast back to that type.
			return (Recebimento[])cache[LocalArquivo(empresa)].GetAll(typeof(Recebimento));
		}

		/// <summary>Um recebimento novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, Recebimento recebimento)
		{
			// The record's own Id is the key, which is 0 for a new one.
			cache[LocalArquivo(empresa)].Save(recebimento.Id, recebimento);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns whatever the cache's Delete reports for that id.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
