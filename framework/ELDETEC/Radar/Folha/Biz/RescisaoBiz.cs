using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The employees' terminations (FPResc, rescisoes.xml: &lt;rescisao id idFuncionario data&gt;,
	/// with the GRRF's amounts fgtsMes fgtsMesAnterior multaFGTS).
	/// Only the company it works on so far: the reinstatement (ReintegracaoBiz) marks and unmarks
	/// the termination it undoes.
	/// </summary>
	public class RescisaoBiz : BaseBiz, IDisposable
	{
		public RescisaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The termination with the id, or null.</summary>
		public Rescisao Le(uint id)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "rescisoes.xml";
			XElement e = !File.Exists(arquivo) ? null : XDocument.Load(arquivo).Root.Elements("rescisao").FirstOrDefault(r => (uint?)r.Attribute("id") == id);
			if (e == null)
				return null;
			return new Rescisao
			{
				Id = id,
				IdFuncionario = (uint?)e.Attribute("idFuncionario") ?? 0,
				Data = (DateTime?)e.Attribute("data") ?? DateTime.MinValue,
				ValorFGTSMes = (decimal?)e.Attribute("fgtsMes") ?? 0,
				ValorFGTSMesAnterior = (decimal?)e.Attribute("fgtsMesAnterior") ?? 0,
				ValorMultaFGTS = (decimal?)e.Attribute("multaFGTS") ?? 0
			};
		}
	}
}
