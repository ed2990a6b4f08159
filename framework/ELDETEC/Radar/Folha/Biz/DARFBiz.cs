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
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "darfs.xml";
			if (!File.Exists(arquivo))
				return null;
			XElement e = XDocument.Load(arquivo).Root.Elements("darf").FirstOrDefault(d => (uint?)d.Attribute("id") == id);
			if (e == null)
				return null;
			return new DARF
			{
				Id = id,
				Competencia = Competencia.Parse((string)e.Attribute("competencia")),
				CodigoReceita = (string)e.Attribute("codigoReceita") ?? string.Empty,
				IdFuncionario = (uint?)e.Attribute("funcionario") ?? 0,
				IdCentroCusto = (ushort)((int?)e.Attribute("centroCusto") ?? 0),
				Valor = (decimal?)e.Attribute("valor") ?? 0
			};
		}
	}
}
