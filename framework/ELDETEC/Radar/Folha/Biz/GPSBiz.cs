using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The GPS the payroll generated (gps.xml: &lt;gps id competencia filial centroCusto tipo
	/// tipoEmpresa motivoComplementar valor/&gt;), numbered within each competência.
	/// </summary>
	public class GPSBiz : BaseBiz, IDisposable
	{
		public GPSBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The GPS of the month with the id, or null.</summary>
		public GPS Le(MesAno mesAno, uint id)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "gps.xml";
			if (!File.Exists(arquivo))
				return null;
			XElement e = XDocument.Load(arquivo).Root.Elements("gps").FirstOrDefault(g =>
				(uint?)g.Attribute("id") == id && Competencia.Parse((string)g.Attribute("competencia")).ParaMesAno() == mesAno);
			if (e == null)
				return null;
			return new GPS
			{
				Id = id,
				Competencia = Competencia.Parse((string)e.Attribute("competencia")),
				IdFilial = (ushort)((int?)e.Attribute("filial") ?? 0),
				IdCentroCusto = (ushort)((int?)e.Attribute("centroCusto") ?? 0),
				TipoGPS = Enum<TipoGPS>(e, "tipo"),
				TipoGPSEmpresa = Enum<TipoGPSEmpresa>(e, "tipoEmpresa"),
				MotivoFolhaComplementar = Enum<TipoMotivoComplementar>(e, "motivoComplementar"),
				Valor = (decimal?)e.Attribute("valor") ?? 0
			};
		}

		private static T Enum<T>(XElement e, string nome) where T : struct
		{
			T valor;
			return System.Enum.TryParse((string)e.Attribute(nome), out valor) ? valor : default(T);
		}
	}
}
