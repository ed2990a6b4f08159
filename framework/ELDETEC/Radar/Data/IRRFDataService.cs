/*
 * Keeps the IRRF tables shared by all companies in irrf.xml, in the installation data folder
 * beside inss.xml. The service has the same shape as the INSS one: cached Busca and Grava on the
 * shared path, plus AtualizaCopia to refresh a company's copy. Each table holds two bracket lists,
 * IR and PLR. One pair of helpers reads and writes both lists, taking the element name as a
 * parameter.
 */
using System.IO;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The IRRF tables, the same for every company, in irrf.xml beside inss.xml: one &lt;irrf id=".."
	/// competencia="MM/yyyy" vigencia=".." .../&gt; per table, with its brackets in child elements
	/// &lt;aliquotaIR&gt; and &lt;aliquotaPLR&gt;. A company keeps its copy in its own folder.
	/// </summary>
	public class IRRFDataService : RadarBaseDataService
	{
		private class IRRFCacheAssistant : CacheAssistant<IRRF>
		{
			protected override IRRF Le(XmlNode node)
			{
				IRRF irrf = new IRRF
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Vigencia = XmlDeserializer.GetSafeDateTimeAttribute(node, "vigencia"),
					DeducaoDependente = XmlDeserializer.GetSafeDecimalAttribute(node, "deducaoDependente", 0),
					DeducaoAposentado65anos = XmlDeserializer.GetSafeDecimalAttribute(node, "deducaoAposentado65anos", 0),
					DescontoMinimo = XmlDeserializer.GetSafeDecimalAttribute(node, "descontoMinimo", 0),
					DescontoMinimo13 = XmlDeserializer.GetSafeDecimalAttribute(node, "descontoMinimo13", 0),
					DecendioVencimento = (byte)XmlDeserializer.GetSafeIntAttribute(node, "decendioVencimento"),
					AnteciparVencimento = XmlDeserializer.GetSafeBoolAttribute(node, "anteciparVencimento")
				};
				MesAno competencia;
				// This is the same fallback as for the INSS tables: without a parsable
				// competencia, the month and year of Vigencia are used.
				irrf.Competencia = MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, "competencia", ""), out competencia) ? competencia : new MesAno(irrf.Vigencia);
				// The two lists share one format and differ only by element name and target
				// collection.
				LeAliquotas(node, "aliquotaIR", irrf.AliquotasIR);
				LeAliquotas(node, "aliquotaPLR", irrf.AliquotasPLR);
				return irrf;
			}

			/// <summary>
			/// Appends one AliquotaIR per matching child to the given collection, in document
			/// order.
			/// </summary>
			private static void LeAliquotas(XmlNode node, string elemento, IRRF.AliquotasIRRF aliquotas)
			{
				foreach (XmlNode a in node.SelectNodes(elemento))
				{
					aliquotas.AdicionaAliquota(-1, new AliquotaIR
					{
						ValorLimite = XmlDeserializer.GetSafeDecimalAttribute(a, "valorLimite", 0),
						Percentual = XmlDeserializer.GetSafeDecimalAttribute(a, "percentual", 0),
						ValorDeducao = XmlDeserializer.GetSafeDecimalAttribute(a, "valorDeducao", 0)
					});
				}
			}

			protected override void Grava(XmlNode node, IRRF irrf)
			{
				XmlSerializer.UpdateAttribute(node, "id", irrf.Id);
				// competencia is always written, so tables saved here never need the Vigencia
				// fallback when read back.
				XmlSerializer.UpdateAttribute(node, "competencia", irrf.Competencia);
				XmlSerializer.UpdateAttribute(node, "vigencia", irrf.Vigencia);
				XmlSerializer.UpdateAttribute(node, "deducaoDependente", irrf.DeducaoDependente);
				XmlSerializer.UpdateAttribute(node, "deducaoAposentado65anos", irrf.DeducaoAposentado65anos);
				XmlSerializer.UpdateAttribute(node, "descontoMinimo", irrf.DescontoMinimo);
				XmlSerializer.UpdateAttribute(node, "descontoMinimo13", irrf.DescontoMinimo13);
				// decendioVencimento is held as a byte; Le reads it back as an int and narrows it.
				XmlSerializer.UpdateAttribute(node, "decendioVencimento", irrf.DecendioVencimento);
				XmlSerializer.UpdateAttribute(node, "anteciparVencimento", irrf.AnteciparVencimento);
				GravaAliquotas(node, "aliquotaIR", irrf.AliquotasIR);
				GravaAliquotas(node, "aliquotaPLR", irrf.AliquotasPLR);
			}

			private static void GravaAliquotas(XmlNode node, string elemento, IRRF.AliquotasIRRF aliquotas)
			{
				// Only elements with this name are removed, so writing the PLR list leaves the IR
				// list just written intact.
				XmlSerializer.RemoveChildElements(node, elemento);
				foreach (AliquotaIR aliquota in aliquotas.GetAliquotas())
				{
					XmlNode a = XmlSerializer.CreateChildElement(node, elemento);
					XmlSerializer.UpdateAttribute(a, "valorLimite", aliquota.ValorLimite);
					XmlSerializer.UpdateAttribute(a, "percentual", aliquota.Percentual);
					XmlSerializer.UpdateAttribute(a, "valorDeducao", aliquota.ValorDeducao);
				}
			}

			protected override bool EhInclusao(IRRF irrf)
			{
				return irrf.Id == 0;
			}

			protected override void SetId(IRRF irrf, long id)
			{
				irrf.Id = IdUshort(id, "tabelas do IRRF");
			}
		}

		private static IRRFDataService instance;

		public static IRRFDataService Instance
		{
			get { return instance ?? (instance = new IRRFDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private IRRFDataService()
		{
			// Root tabelasIRRF, item element irrf, key attribute id.
			cache = new XmlObjectCacheAllControl(new IRRFCacheAssistant(), "tabelasIRRF", "irrf", "id");
		}

		private static string ArquivoTabelas
		{
			// This is the same data folder as inss.xml, with one file for all companies.
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "irrf.xml"); }
		}

		public IRRF[] Busca()
		{
			return (IRRF[])cache[ArquivoTabelas].GetAll(typeof(IRRF));
		}

		/// <summary>Writes the table; a new one (Id 0) gets the next free id.</summary>
		public void Grava(ref IRRF irrf)
		{
			// The save goes to the shared file. Company copies follow only through AtualizaCopia.
			cache[ArquivoTabelas].Save(irrf.Id, irrf);
		}

		/// <summary>
		/// Brings the company's copy of the tables (irrf.xml in its folder) in step with the shared
		/// file; returns whether it had to be written.
		/// </summary>
		public bool AtualizaCopia(AbreEmpresaResult empresa)
		{
			string copia = ArquivoEmpresa(empresa, "irrf.xml");
			// Returns false when there is no shared file, or when the company's copy already has
			// identical text. Any difference, or a missing copy, leads to an overwrite and a
			// return of true.
			if (!File.Exists(ArquivoTabelas) || (File.Exists(copia) && File.ReadAllText(copia) == File.ReadAllText(ArquivoTabelas)))
				return false;
			File.Copy(ArquivoTabelas, copia, true);
			return true;
		}
	}
}
