/*
 * Reads and writes employees' provisions directly with LINQ to XML, without an object cache.
 * Company-wide provisions live in a single provisoes.xml, and cost-centre splits go in a file per
 * month. Each write loads the whole file, removes the elements being replaced, appends the new
 * ones and saves. Reads filter on the competência's text, which is the same text the XAttribute
 * constructor stores for a Competencia value. Le maps an element back to a ProvisaoFuncionario,
 * and Elemento builds the element written to the company file.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The employees' provisions: those of the company in provisoes.xml (&lt;provisao competencia
	/// idFuncionario idValorContabil valor&gt;), those split by cost centre in the month's file
	/// foccMMAA.xml (the same with idCentroCusto).
	/// </summary>
	public class ProvisaoDataService : RadarBaseDataService
	{
		private static ProvisaoDataService instance;

		public static ProvisaoDataService Instance
		{
			get { return instance ?? (instance = new ProvisaoDataService()); }
		}

		public static string LocalArquivoCentroCusto(AbreEmpresaResult empresa, Competencia competencia)
		{
			// The month is written with two digits and the year modulo 100, so March 2024 gives
			// focc0324.xml, one file per month.
			return ArquivoEmpresa(empresa, string.Format("focc{0:D2}{1:D2}.xml", competencia.Mes, competencia.Ano % 100));
		}

		/// <summary>The provisions of the competência.</summary>
		public ProvisaoFuncionario[] Busca(AbreEmpresaResult empresa, Competencia competencia)
		{
			string arquivo = ArquivoEmpresa(empresa, "provisoes.xml");
			// A company with no provisions file yet gets an empty array instead of a load error.
			if (!File.Exists(arquivo))
				return new ProvisaoFuncionario[0];
			// Competência is compared as text; the stored attribute came from the Competencia's
			// ToString, so both sides share one format.
			return XDocument.Load(arquivo).Root.Elements("provisao").Where(p => (string)p.Attribute("competencia") == competencia.ToString()).Select(Le).ToArray();
		}

		/// <summary>The provisions of the competência by cost centre (its focc file).</summary>
		public ProvisaoFuncionario[] BuscaCentroCusto(AbreEmpresaResult empresa, Competencia competencia)
		{
			string arquivo = LocalArquivoCentroCusto(empresa, competencia);
			if (!File.Exists(arquivo))
				return new ProvisaoFuncionario[0];
			// The results are filtered by competência here as well, even though the file is
			// already chosen by month.
			return XDocument.Load(arquivo).Root.Elements("provisao").Where(p => (string)p.Attribute("competencia") == competencia.ToString()).Select(Le).ToArray();
		}

		/// <summary>Saves the provisions by cost centre, in place of those the month's file had for their employees.</summary>
		public void GravaCentroCusto(AbreEmpresaResult empresa, ref ProvisaoCollection provisoes, object transacao)
		{
			foreach (IGrouping<Competencia, ProvisaoFuncionario> mes in provisoes.GetProvisoes().GroupBy(p => p.Competencia))
			{
				string arquivo = LocalArquivoCentroCusto(empresa, mes.Key);
				// A missing month file starts as an empty <provisoesCentroCusto> root.
				XDocument doc = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("provisoesCentroCusto"));
				uint[] funcionarios = mes.Select(p => p.IdFuncionario).Distinct().ToArray();
				// Every element of the listed employees is dropped, whatever its competência
				// attribute, and then the group's provisions are appended. Employees not in the
				// group keep their elements.
				doc.Root.Elements("provisao").Where(e => funcionarios.Contains((uint)e.Attribute("idFuncionario"))).Remove();
				// Each element is built inline with idCentroCusto and without the alterado flag
				// that Elemento adds.
				foreach (ProvisaoFuncionario provisao in mes)
					doc.Root.Add(new XElement("provisao", new XAttribute("competencia", provisao.Competencia), new XAttribute("idFuncionario", provisao.IdFuncionario),
						new XAttribute("idValorContabil", provisao.IdValorContabil), new XAttribute("idCentroCusto", provisao.IdCentroCusto),
						new XAttribute("valor", provisao.Valor.ToString(CultureInfo.InvariantCulture))));
				doc.Save(arquivo);
			}
		}

		/// <summary>
		/// Saves the provisions of the company in place of those of their employees and of the
		/// removed ones in their competências.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, ref ProvisaoCollection provisoes, uint[] removidos, object transacao)
		{
			string arquivo = ArquivoEmpresa(empresa, "provisoes.xml");
			// Unlike the cost-centre save, all competências share this one file, which is loaded
			// once and saved once after every group.
			XDocument doc = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("provisoes"));
			foreach (IGrouping<Competencia, ProvisaoFuncionario> mes in provisoes.GetProvisoes().GroupBy(p => p.Competencia))
			{
				// removidos is joined to every competência group, so a removed employee is cleared
				// only in competências present in provisoes. Example: provisions for employees 5
				// and 7 in 03/2024 with removidos {9} drop the 03/2024 elements of 5, 7 and 9 and
				// then write new ones for 5 and 7. With no provisions at all, nothing is removed,
				// but the file is still saved.
				uint[] funcionarios = mes.Select(p => p.IdFuncionario).Concat(removidos ?? new uint[0]).Distinct().ToArray();
				doc.Root.Elements("provisao").Where(e => (string)e.Attribute("competencia") == mes.Key.ToString() && funcionarios.Contains((uint)e.Attribute("idFuncionario"))).Remove();
				foreach (ProvisaoFuncionario provisao in mes)
					doc.Root.Add(Elemento(provisao, false));
			}
			doc.Save(arquivo);
		}

		/// <summary>Removes the provisions of the employees in the competência, of the company and by cost centre.</summary>
		public void Exclui(AbreEmpresaResult empresa, Competencia competencia, uint[] funcionarios)
		{
			// Both the company file and that competência's cost-centre file are cleaned; a file
			// that does not exist is skipped.
			foreach (string arquivo in new[] { ArquivoEmpresa(empresa, "provisoes.xml"), LocalArquivoCentroCusto(empresa, competencia) }.Where(File.Exists))
			{
				XDocument doc = XDocument.Load(arquivo);
				doc.Root.Elements("provisao").Where(e => (string)e.Attribute("competencia") == competencia.ToString() && funcionarios.Contains((uint)e.Attribute("idFuncionario"))).Remove();
				doc.Save(arquivo);
			}
		}

		/// <summary>Removes the provisions by cost centre of the employees in the competência.</summary>
		public void ExcluiCentroCusto(AbreEmpresaResult empresa, Competencia competencia, uint[] funcionarios)
		{
			// Only the month's cost-centre file is touched; the company file keeps its provisions.
			string arquivo = LocalArquivoCentroCusto(empresa, competencia);
			if (!File.Exists(arquivo))
				return;
			XDocument doc = XDocument.Load(arquivo);
			doc.Root.Elements("provisao").Where(e => (string)e.Attribute("competencia") == competencia.ToString() && funcionarios.Contains((uint)e.Attribute("idFuncionario"))).Remove();
			doc.Save(arquivo);
		}

		private static XElement Elemento(ProvisaoFuncionario provisao, bool centroCusto)
		{
			XElement no = new XElement("provisao", new XAttribute("competencia", provisao.Competencia), new XAttribute("idFuncionario", provisao.IdFuncionario),
				new XAttribute("idValorContabil", provisao.IdValorContabil));
			if (centroCusto)
				no.Add(new XAttribute("idCentroCusto", provisao.IdCentroCusto));
			no.Add(new XAttribute("valor", provisao.Valor.ToString(CultureInfo.InvariantCulture)));
			// alterado is written only when true, and Le reads its absence as false.
			if (provisao.Alterado)
				no.Add(new XAttribute("alterado", "true"));
			return no;
		}

		private static ProvisaoFuncionario Le(XElement no)
		{
			// Missing numeric attributes read as 0, and a missing valor reads as "0".
			// idValorContabil and idCentroCusto are read as int and then narrowed to ushort.
			return new ProvisaoFuncionario
			{
				Competencia = Competencia.Parse((string)no.Attribute("competencia")),
				IdFuncionario = (uint?)no.Attribute("idFuncionario") ?? 0,
				IdValorContabil = (ushort)((int?)no.Attribute("idValorContabil") ?? 0),
				IdCentroCusto = (ushort)((int?)no.Attribute("idCentroCusto") ?? 0),
				Valor = decimal.Parse((string)no.Attribute("valor") ?? "0", CultureInfo.InvariantCulture),
				Alterado = (bool?)no.Attribute("alterado") ?? false
			};
		}
	}
}
