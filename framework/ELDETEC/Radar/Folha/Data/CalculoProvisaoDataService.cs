/*
 * Keeps provision calculations, each a competência with a flag and a list of employee ids, in the
 * company's calculosProvisao.xml. The file is loaded and rewritten whole with LINQ to XML on every
 * call, with no cache. Carrega yields an empty calculosProvisao root when the file is absent, so
 * reads then return nothing and Grava creates the file. Grava replaces the element for the
 * calculation's competência, and Exclui removes it.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The calculations of provisions, in calculosProvisao.xml (&lt;calculoProvisao competencia
	/// temValoresAlterados funcionarios="1,2"&gt;), one by competência.
	/// </summary>
	public class CalculoProvisaoDataService : RadarBaseDataService
	{
		private static CalculoProvisaoDataService instance;

		public static CalculoProvisaoDataService Instance
		{
			get { return instance ?? (instance = new CalculoProvisaoDataService()); }
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "calculosProvisao.xml");
		}

		private static XDocument Carrega(AbreEmpresaResult empresa)
		{
			string arquivo = Arquivo(empresa);
			return File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("calculosProvisao"));
		}

		/// <summary>The competência's calculation; null when there is none.</summary>
		public CalculoProvisao Le(AbreEmpresaResult empresa, Competencia competencia)
		{
			// The competencia attribute is compared with Competencia.ToString(), the same text
			// that Grava writes; if several elements share it, the first one wins.
			XElement no = Carrega(empresa).Root.Elements("calculoProvisao").FirstOrDefault(c => (string)c.Attribute("competencia") == competencia.ToString());
			return no == null ? null : Le(no);
		}

		public CalculoProvisao[] Busca(AbreEmpresaResult empresa, CalculoProvisaoFiltro filtro)
		{
			// Both bounds are inclusive, and every element is parsed before the filter runs.
			return Carrega(empresa).Root.Elements("calculoProvisao").Select(Le)
				.Where(c => c.Competencia.ParaMesAno() >= filtro.MesAnoInicial && c.Competencia.ParaMesAno() <= filtro.MesAnoFinal).ToArray();
		}

		/// <summary>Saves the calculation with its employees; those removed leave it. With no employee left, it is removed.</summary>
		public void Grava(AbreEmpresaResult empresa, ref CalculoProvisao calculo, uint[] removidos, object transacao)
		{
			// The method works on a clone, so the caller's object stays untouched if saving
			// throws; only after the save is the clone handed back through ref.
			CalculoProvisao gravar = (CalculoProvisao)calculo.Clone();
			// A null removidos counts as empty. For example, employees 1,2,3 with removidos {2}
			// are saved as funcionarios="1,3".
			foreach (uint id in removidos ?? new uint[0])
				gravar.RemoveFuncionario(id);
			XDocument doc = Carrega(empresa);
			string competencia = gravar.Competencia.ToString();
			// Every element of that competência is dropped first, so at most one remains after the
			// save.
			doc.Root.Elements("calculoProvisao").Where(c => (string)c.Attribute("competencia") == competencia).Remove();
			// A calculation left with no employee is not written back, which deletes it from the
			// file.
			if (gravar.GetFuncionarios().Length > 0)
				doc.Root.Add(new XElement("calculoProvisao", new XAttribute("competencia", competencia),
					new XAttribute("temValoresAlterados", gravar.TemValoresAlterados ? "true" : "false"),
					new XAttribute("funcionarios", string.Join(",", gravar.GetFuncionarios()))));
			doc.Save(Arquivo(empresa));
			calculo = gravar;
		}

		public void Exclui(AbreEmpresaResult empresa, Competencia competencia)
		{
			string arquivo = Arquivo(empresa);
			if (!File.Exists(arquivo))
				return;
			XDocument doc = XDocument.Load(arquivo);
			doc.Root.Elements("calculoProvisao").Where(c => (string)c.Attribute("competencia") == competencia.ToString()).Remove();
			doc.Save(arquivo);
		}

		private static CalculoProvisao Le(XElement no)
		{
			CalculoProvisao calculo = new CalculoProvisao
			{
				Competencia = Competencia.Parse((string)no.Attribute("competencia")),
				TemValoresAlterados = (bool?)no.Attribute("temValoresAlterados") ?? false
			};
			// Empty entries are skipped, so funcionarios="" or a missing attribute gives no
			// employee; an id that is not a number makes uint.Parse throw.
			calculo.AdicionaFuncionario(((string)no.Attribute("funcionarios") ?? string.Empty)
				.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(uint.Parse).ToArray());
			return calculo;
		}
	}
}
