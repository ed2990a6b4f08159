using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The motives of termination, in motivosRescisao.xml beside the companies: one &lt;motivo
	/// codigo=".." descricao=".." indenizacao="true|false"/&gt; each.
	/// </summary>
	public class MotivoRescisaoBiz
	{
		public MotivoRescisao[] Busca()
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "motivosRescisao.xml");
			if (!File.Exists(arquivo))
				return new MotivoRescisao[0];
			return XDocument.Load(arquivo).Root.Elements("motivo").Select(e => new MotivoRescisao
			{
				Codigo = (string)e.Attribute("codigo") ?? string.Empty,
				Descricao = (string)e.Attribute("descricao") ?? string.Empty,
				Indenizacao = (bool?)e.Attribute("indenizacao") ?? false,
				Estabilidade = (TipoPagtoEstabilidade)System.Enum.Parse(typeof(TipoPagtoEstabilidade), (string)e.Attribute("estabilidade") ?? "Nenhum"),
				Verbas = e.Elements("verba").Select(v => new VerbaRescisoria
				{
					Inicio = (System.DateTime?)v.Attribute("inicio") ?? System.DateTime.MinValue,
					Vinculo = (ushort)((uint?)v.Attribute("vinculo") ?? 0),
					TipoContrato = v.Attribute("tipoContrato") == null ? (ELDETEC.Radar.Folha.Objetos.TipoContrato?)null
						: (ELDETEC.Radar.Folha.Objetos.TipoContrato)System.Enum.Parse(typeof(ELDETEC.Radar.Folha.Objetos.TipoContrato), (string)v.Attribute("tipoContrato")),
					AvisoPrevioIndenizado = (bool?)v.Attribute("avisoPrevioIndenizado") ?? false,
					AvisoPrevioReavido = (bool?)v.Attribute("avisoPrevioReavido") ?? false,
					CodigoGFIP = (string)v.Attribute("codigoGFIP") ?? string.Empty,
					FGTSMesAnterior = (bool?)v.Attribute("fgtsMesAnterior") ?? false
				}).ToList()
			}).OrderBy(m => m.Codigo).ToArray();
		}

		/// <summary>The motive of the code ("1" and "01" are the same), or null.</summary>
		public MotivoRescisao Le(string codigo)
		{
			if (string.IsNullOrWhiteSpace(codigo))
				return null;
			return Busca().FirstOrDefault(m => m.Codigo == codigo.Trim() || m.Codigo.TrimStart('0') == codigo.Trim().TrimStart('0'));
		}

		/// <summary>
		/// The severance rule of the motive for the termination: of those in force on the dismissal
		/// date, for the employee's link and kind of contract (a rule naming none serves any), the one
		/// of the latest start; null when the motive has none.
		/// </summary>
		public VerbaRescisoria BuscaVerbaRescisoria(VerbaRescisoriaFiltro filtro)
		{
			MotivoRescisao motivo = Le(filtro.CodigoMotivo.ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (motivo == null)
				return null;
			return motivo.Verbas.Where(v => v.Inicio <= filtro.DataDemissao
					&& (v.Vinculo == 0 || v.Vinculo == filtro.Vinculo)
					&& (v.TipoContrato == null || v.TipoContrato == filtro.TipoContrato))
				.OrderByDescending(v => v.Inicio).ThenByDescending(v => v.Vinculo).ThenByDescending(v => v.TipoContrato.HasValue)
				.FirstOrDefault();
		}
	}
}
