/*
 * Keeps the INSS tables shared by all companies in a single inss.xml under the installation data
 * folder, and copies that file into a company's folder on demand. The nested assistant converts
 * each <inss> element, with its three lists of child elements, to an INSS and back. Busca and
 * Grava go through a cache keyed only by the shared path. AtualizaCopia works on the files
 * directly, outside the cache, and compares their text before copying.
 */
using System;
using System.IO;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The INSS tables, the same for every company, in inss.xml beside the companies: one
	/// &lt;inss id=".." competencia="MM/yyyy" vigencia="yyyy-MM-dd..." salarioMinimo=".." .../&gt; per
	/// table, with child elements &lt;aliquota&gt;, &lt;salarioFamilia&gt; and &lt;intersticio&gt;. A table
	/// written with vigencia and salarioMinimo alone is read with the competência of its start date.
	/// A company keeps its copy of the tables in its own folder (see TabelaGovernoBiz).
	/// </summary>
	public class INSSDataService : RadarBaseDataService
	{
		private class INSSCacheAssistant : CacheAssistant<INSS>
		{
			protected override INSS Le(XmlNode node)
			{
				// Scalar attributes are read first. The due-day fields are read as int and
				// narrowed to byte.
				INSS inss = new INSS
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Vigencia = XmlDeserializer.GetSafeDateTimeAttribute(node, "vigencia"),
					SalarioMinimo = XmlDeserializer.GetSafeDecimalAttribute(node, "salarioMinimo", 0),
					SalarioBase = XmlDeserializer.GetSafeDecimalAttribute(node, "salarioBase", 0),
					RecolhimentoMinimo = XmlDeserializer.GetSafeDecimalAttribute(node, "recolhimentoMinimo", 0),
					DiaVencimentoGPS = (byte)XmlDeserializer.GetSafeIntAttribute(node, "diaVencimentoGPS"),
					DiaVencimento13 = (byte)XmlDeserializer.GetSafeIntAttribute(node, "diaVencimento13"),
					DiaVencimentoCarne = (byte)XmlDeserializer.GetSafeIntAttribute(node, "diaVencimentoCarne"),
					AnteciparVencimentoGPS = XmlDeserializer.GetSafeBoolAttribute(node, "anteciparVencimentoGPS"),
					AnteciparVencimento13 = XmlDeserializer.GetSafeBoolAttribute(node, "anteciparVencimento13"),
					AnteciparVencimentoCarne = XmlDeserializer.GetSafeBoolAttribute(node, "anteciparVencimentoCarne")
				};
				MesAno competencia;
				// Example: with no parsable competencia, a table whose vigencia falls in March of
				// a year gets March of that year. Grava always writes competencia, so this
				// fallback only affects files written without it.
				inss.Competencia = MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, "competencia", ""), out competencia) ? competencia : new MesAno(inss.Vigencia);
				// SelectNodes returns nodes in document order, so each list is rebuilt in the
				// order it was written.
				foreach (XmlNode a in node.SelectNodes("aliquota"))
				{
					inss.AdicionaAliquota(-1, new AliquotaINSS
					{
						ValorLimite = XmlDeserializer.GetSafeDecimalAttribute(a, "valorLimite", 0),
						Percentual = XmlDeserializer.GetSafeDecimalAttribute(a, "percentual", 0)
					});
				}
				foreach (XmlNode s in node.SelectNodes("salarioFamilia"))
				{
					inss.AdicionaSalarioFamilia(-1, new SalarioFamilia
					{
						ValorTetoSalario = XmlDeserializer.GetSafeDecimalAttribute(s, "valorTetoSalario", 0),
						ValorPagamento = XmlDeserializer.GetSafeDecimalAttribute(s, "valorPagamento", 0)
					});
				}
				foreach (XmlNode i in node.SelectNodes("intersticio"))
				{
					inss.AdicionaIntersticio(-1, new Intersticio
					{
						ClasseInicial = XmlDeserializer.GetSafeUshortAttribute(i, "classeInicial"),
						Intersticios = XmlDeserializer.GetSafeUshortAttribute(i, "intersticios"),
						SalarioBaseInicial = XmlDeserializer.GetSafeDecimalAttribute(i, "salarioBaseInicial", 0),
						SalarioBaseFinal = XmlDeserializer.GetSafeDecimalAttribute(i, "salarioBaseFinal", 0),
						Aliquota = XmlDeserializer.GetSafeDecimalAttribute(i, "aliquota", 0),
						ContribuicaoInicial = XmlDeserializer.GetSafeDecimalAttribute(i, "contribuicaoInicial", 0),
						ContribuicaoFinal = XmlDeserializer.GetSafeDecimalAttribute(i, "contribuicaoFinal", 0)
					});
				}
				return inss;
			}

			/// <summary>
			/// Attribute names here must match the ones Le reads, so a new field needs the same
			/// name in both methods.
			/// </summary>
			protected override void Grava(XmlNode node, INSS inss)
			{
				XmlSerializer.UpdateAttribute(node, "id", inss.Id);
				XmlSerializer.UpdateAttribute(node, "competencia", inss.Competencia);
				XmlSerializer.UpdateAttribute(node, "vigencia", inss.Vigencia);
				XmlSerializer.UpdateAttribute(node, "salarioMinimo", inss.SalarioMinimo);
				XmlSerializer.UpdateAttribute(node, "salarioBase", inss.SalarioBase);
				XmlSerializer.UpdateAttribute(node, "recolhimentoMinimo", inss.RecolhimentoMinimo);
				XmlSerializer.UpdateAttribute(node, "diaVencimentoGPS", inss.DiaVencimentoGPS);
				XmlSerializer.UpdateAttribute(node, "anteciparVencimentoGPS", inss.AnteciparVencimentoGPS);
				XmlSerializer.UpdateAttribute(node, "diaVencimento13", inss.DiaVencimento13);
				XmlSerializer.UpdateAttribute(node, "anteciparVencimento13", inss.AnteciparVencimento13);
				XmlSerializer.UpdateAttribute(node, "diaVencimentoCarne", inss.DiaVencimentoCarne);
				XmlSerializer.UpdateAttribute(node, "anteciparVencimentoCarne", inss.AnteciparVencimentoCarne);

				// All three child kinds are removed before any is recreated. A re-save therefore
				// replaces the lists instead of appending to them, and items removed in memory
				// also leave the file.
				XmlSerializer.RemoveChildElements(node, "aliquota");
				XmlSerializer.RemoveChildElements(node, "salarioFamilia");
				XmlSerializer.RemoveChildElements(node, "intersticio");
				// Elements are appended in groups: aliquota, then salarioFamilia, then
				// intersticio. Le selects each kind by name, so reading does not depend on this
				// grouping.
				foreach (AliquotaINSS aliquota in inss.GetAliquotas())
				{
					XmlNode a = XmlSerializer.CreateChildElement(node, "aliquota");
					XmlSerializer.UpdateAttribute(a, "valorLimite", aliquota.ValorLimite);
					XmlSerializer.UpdateAttribute(a, "percentual", aliquota.Percentual);
				}
				foreach (SalarioFamilia salario in inss.GetSalariosFamilia())
				{
					XmlNode s = XmlSerializer.CreateChildElement(node, "salarioFamilia");
					XmlSerializer.UpdateAttribute(s, "valorTetoSalario", salario.ValorTetoSalario);
					XmlSerializer.UpdateAttribute(s, "valorPagamento", salario.ValorPagamento);
				}
				foreach (Intersticio intersticio in inss.GetIntersticios())
				{
					XmlNode i = XmlSerializer.CreateChildElement(node, "intersticio");
					XmlSerializer.UpdateAttribute(i, "classeInicial", intersticio.ClasseInicial);
					XmlSerializer.UpdateAttribute(i, "intersticios", intersticio.Intersticios);
					XmlSerializer.UpdateAttribute(i, "salarioBaseInicial", intersticio.SalarioBaseInicial);
					XmlSerializer.UpdateAttribute(i, "salarioBaseFinal", intersticio.SalarioBaseFinal);
					XmlSerializer.UpdateAttribute(i, "aliquota", intersticio.Aliquota);
					XmlSerializer.UpdateAttribute(i, "contribuicaoInicial", intersticio.ContribuicaoInicial);
					XmlSerializer.UpdateAttribute(i, "contribuicaoFinal", intersticio.ContribuicaoFinal);
				}
			}

			protected override bool EhInclusao(INSS inss)
			{
				return inss.Id == 0;
			}

			protected override void SetId(INSS inss, long id)
			{
				inss.Id = IdUshort(id, "tabelas do INSS");
			}
		}

		private static INSSDataService instance;

		public static INSSDataService Instance
		{
			get { return instance ?? (instance = new INSSDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private INSSDataService()
		{
			// Root tabelasINSS, item element inss, key attribute id.
			cache = new XmlObjectCacheAllControl(new INSSCacheAssistant(), "tabelasINSS", "inss", "id");
		}

		private static string ArquivoTabelas
		{
			// The shared file lives in the installation's data folder, not in any company folder,
			// so every company reads the same tables.
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "inss.xml"); }
		}

		public INSS[] Busca()
		{
			// There is no company argument: all companies see the same tables through one cache
			// entry.
			return (INSS[])cache[ArquivoTabelas].GetAll(typeof(INSS));
		}

		/// <summary>Writes the table; a new one (Id 0) gets the next free id.</summary>
		public void Grava(ref INSS inss)
		{
			// Changes land in the shared file only. Company copies change when AtualizaCopia runs.
			cache[ArquivoTabelas].Save(inss.Id, inss);
		}

		/// <summary>
		/// Brings the company's copy of the tables (inss.xml in its folder) in step with the shared
		/// file; returns whether it had to be written.
		/// </summary>
		public bool AtualizaCopia(AbreEmpresaResult empresa)
		{
			string copia = ArquivoEmpresa(empresa, "inss.xml");
			// Nothing is done when the shared file is missing, or when the copy exists with
			// exactly the same text. Otherwise, for example when the copy is absent or any
			// character differs, the shared file overwrites the copy and the method returns true.
			if (!File.Exists(ArquivoTabelas) || (File.Exists(copia) && File.ReadAllText(copia) == File.ReadAllText(ArquivoTabelas)))
				return false;
			// The third argument allows overwriting an existing copy.
			File.Copy(ArquivoTabelas, copia, true);
			return true;
		}
	}
}
