using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// What the accounting (Contabilidade) holds of the payroll's calculations: the entries
	/// integrated (lancamentosContabeis.xml, &lt;lancamento idCalculo&gt;) and the month up to
	/// which its integration is locked (bloquearIntegracaoAte).
	/// </summary>
	public class ContabilizacaoBiz : BaseBiz, IDisposable
	{
		public ContabilizacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public bool ExisteLancamentosCalculo(uint idCalculo)
		{
			XDocument doc = Documento();
			return doc != null && doc.Root.Elements("lancamento").Any(t => (uint?)t.Attribute("idCalculo") == idCalculo);
		}

		public MesAno LeBloqueioIntegracao()
		{
			XDocument doc = Documento();
			string texto = doc == null ? null : (string)doc.Root.Attribute("bloquearIntegracaoAte");
			return String.IsNullOrEmpty(texto) ? MesAno.MinValue : MesAno.Parse(texto);
		}

		private XDocument Documento()
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "lancamentosContabeis.xml";
			return File.Exists(arquivo) ? XDocument.Load(arquivo) : null;
		}

		public void Dispose()
		{
		}
	}
}
