/*
 * Keeps the company's DARF in one XML file, darfs.xml, in its data directory, and reloads that
 * file on every call without caching it. Reads parse each darf element through the private
 * Le(XElement) and then apply the filter. Exclui and Grava load the file, change the element tree
 * and save the whole file back, so a later read sees the change. Grava works as an upsert: it
 * drops the element with the DARF's id and then appends the DARF again.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The DARF the payroll generated (darfs.xml: &lt;darf id competencia codigoReceita
	/// funcionario centroCusto valor/&gt;).
	/// </summary>
	public class DARFBiz : BaseBiz, IDisposable
	{
		public DARFBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The DARF with the id, or null.</summary>
		public DARF Le(uint id)
		{
			// Loads and parses the whole file, then takes the first DARF with the id.
			return BuscaDARF(new DARFFiltro()).FirstOrDefault(d => d.Id == id);
		}

		/// <summary>The DARF that the filter accepts.</summary>
		public DARF[] BuscaDARF(DARFFiltro filtro)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "darfs.xml";
			if (!File.Exists(arquivo))
				return new DARF[0];
			// The method group Le binds to the static Le(XElement) overload, which maps each
			// element before the filter sees it.
			return XDocument.Load(arquivo).Root.Elements("darf").Select(Le).Where(filtro.Atende).ToArray();
		}

		/// <summary>All the DARF of the company, as stored.</summary>
		public DARF[] BuscaDARF()
		{
			return BuscaDARF(new DARFFiltro());
		}

		/// <summary>Removes the stored DARF (Emissão 2ª via, Remover).</summary>
		public void Exclui(uint id)
		{
			string arquivo = Arquivo;
			if (!File.Exists(arquivo))
				return;
			XDocument documento = XDocument.Load(arquivo);
			// Removes every element carrying the id, not just the first; an absent file means
			// there is nothing to remove.
			documento.Root.Elements("darf").Where(e => (uint)e.Attribute("id") == id).Remove();
			documento.Save(arquivo);
		}

		/// <summary>Stores the DARF (a new one gets the next id).</summary>
		public void Grava(DARF darf)
		{
			string arquivo = Arquivo;
			XDocument documento = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("darfs"));
			if (darf.Id == 0)
				darf.Id = documento.Root.Elements("darf").Select(e => (uint)e.Attribute("id")).DefaultIfEmpty(0u).Max() + 1;
			// Removing before adding replaces an existing DARF, and the rewritten element moves to
			// the end of the file.
			documento.Root.Elements("darf").Where(e => (uint)e.Attribute("id") == darf.Id).Remove();
			documento.Root.Add(new XElement("darf", new XAttribute("id", darf.Id), new XAttribute("competencia", darf.Competencia.ToString()),
				new XAttribute("codigoReceita", darf.CodigoReceita), new XAttribute("funcionario", darf.IdFuncionario), new XAttribute("centroCusto", darf.IdCentroCusto),
				new XAttribute("valor", darf.Valor), new XAttribute("filial", darf.IdFilial), new XAttribute("tipo", darf.TipoDARF),
				new XAttribute("vencimento", darf.DataVencimento.ToString("yyyy-MM-dd")), new XAttribute("valorPrincipal", darf.ValorPrincipal),
				new XAttribute("valorMulta", darf.ValorMulta), new XAttribute("valorJuros", darf.ValorJurosEncargos),
				new XAttribute("pagamento", darf.DataPagamento.ToString("yyyy-MM-dd"))));
			documento.Save(arquivo);
		}

		private string Arquivo
		{
			get { return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "darfs.xml"; }
		}

		/// <summary>A DARF of darfs.xml (filial, tipo, vencimento, valorPrincipal: valor without it).</summary>
		private static DARF Le(XElement e)
		{
			string codigoReceita = (string)e.Attribute("codigoReceita") ?? string.Empty;
			TipoDARF tipo;
			// Without a readable tipo, the type comes from the revenue code: "0561" gives
			// IRRF_Normal and any other code gives Outros.
			if (!System.Enum.TryParse((string)e.Attribute("tipo"), out tipo))
				tipo = codigoReceita == "0561" ? TipoDARF.IRRF_Normal : TipoDARF.Outros;
			return new DARF
			{
				Id = (uint)e.Attribute("id"),
				IdFilial = (ushort)((int?)e.Attribute("filial") ?? 0),
				TipoDARF = tipo,
				DataVencimento = (DateTime?)e.Attribute("vencimento") ?? DateTime.MinValue,
				ValorPrincipal = (decimal?)e.Attribute("valorPrincipal") ?? (decimal?)e.Attribute("valor") ?? 0,
				Competencia = Competencia.Parse((string)e.Attribute("competencia")),
				CodigoReceita = (string)e.Attribute("codigoReceita") ?? string.Empty,
				IdFuncionario = (uint?)e.Attribute("funcionario") ?? 0,
				IdCentroCusto = (ushort)((int?)e.Attribute("centroCusto") ?? 0),
				Valor = (decimal?)e.Attribute("valor") ?? 0,
				ValorMulta = (decimal?)e.Attribute("valorMulta") ?? 0,
				ValorJurosEncargos = (decimal?)e.Attribute("valorJuros") ?? 0,
				DataPagamento = (DateTime?)e.Attribute("pagamento") ?? (DateTime?)e.Attribute("vencimento") ?? DateTime.MinValue
			};
		}
	}
}
