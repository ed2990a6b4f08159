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
			return BuscaDARF(new DARFFiltro()).FirstOrDefault(d => d.Id == id);
		}

		/// <summary>The DARF that the filter accepts.</summary>
		public DARF[] BuscaDARF(DARFFiltro filtro)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "darfs.xml";
			if (!File.Exists(arquivo))
				return new DARF[0];
			return XDocument.Load(arquivo).Root.Elements("darf").Select(Le).Where(filtro.Atende).ToArray();
		}

		/// <summary>A DARF of darfs.xml (filial, tipo, vencimento, valorPrincipal: valor without it).</summary>
		private static DARF Le(XElement e)
		{
			string codigoReceita = (string)e.Attribute("codigoReceita") ?? string.Empty;
			TipoDARF tipo;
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
				Valor = (decimal?)e.Attribute("valor") ?? 0
			};
		}
	}
}
