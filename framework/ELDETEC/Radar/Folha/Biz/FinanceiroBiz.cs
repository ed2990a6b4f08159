using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// What the Financeiro module holds of the payroll's calculations: the titles integrated
	/// (titulosFinanceiro.xml, &lt;titulo idCalculo baixado&gt;) and the month up to which its
	/// integration is locked (bloquearIntegracaoAte).
	/// </summary>
	public class FinanceiroBiz : BaseBiz, IDisposable
	{
		public FinanceiroBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Whether any title of the calculation was already paid off.</summary>
		public bool ExisteBaixaCalculo(uint idCalculo)
		{
			return Titulos(idCalculo).Any(t => (bool?)t.Attribute("baixado") ?? false);
		}

		/// <summary>Whether the calculation has titles in the Financeiro.</summary>
		public bool ExisteTitulosCalculo(uint idCalculo)
		{
			return Titulos(idCalculo).Any();
		}

		public MesAno LeBloqueioIntegracao()
		{
			XDocument doc = Documento();
			string texto = doc == null ? null : (string)doc.Root.Attribute("bloquearIntegracaoAte");
			return String.IsNullOrEmpty(texto) ? MesAno.MinValue : MesAno.Parse(texto);
		}

		private XElement[] Titulos(uint idCalculo)
		{
			XDocument doc = Documento();
			return doc == null ? new XElement[0] : doc.Root.Elements("titulo").Where(t => (uint?)t.Attribute("idCalculo") == idCalculo).ToArray();
		}

		private XDocument Documento()
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "titulosFinanceiro.xml";
			return File.Exists(arquivo) ? XDocument.Load(arquivo) : null;
		}

		public void Dispose()
		{
		}
	}
}
