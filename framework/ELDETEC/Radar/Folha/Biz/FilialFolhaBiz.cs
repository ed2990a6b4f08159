using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The company's branches seen by the payroll.</summary>
	public class FilialFolhaBiz : FilialBiz
	{
		/// <summary>Works on the company open at each call.</summary>
		public FilialFolhaBiz()
		{
		}

		public FilialFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The branch with the id as the payroll sees it, or null (also for the id 0), with its
		/// characteristic (filiaisFolha.xml, caracteristica: Urbana or Rural) when it has one.
		/// </summary>
		public new FilialFolha Le(ushort id)
		{
			Filial filial = base.Le(id);
			if (filial == null)
				return null;
			FilialFolha folha = new FilialFolha(filial);
			XElement elemento = LeFolha(id);
			if (elemento != null)
			{
				folha.TipoCaracteristica = (TipoCaracteristica)Enum.Parse(typeof(TipoCaracteristica), (string)elemento.Attribute("caracteristica") ?? "Nenhuma");
				folha.BancoFGTS = (uint?)elemento.Attribute("bancoFGTS") ?? 0;
				folha.AgenciaFGTS = (string)elemento.Attribute("agenciaFGTS") ?? string.Empty;
				folha.ContaFGTS = (string)elemento.Attribute("contaFGTS") ?? string.Empty;
				// The branch's GPS history: <gps inicio="MM/yyyy" codigoFPAS gpsCooperativas aposentadoriaEspecial/> children.
				foreach (XElement gps in elemento.Elements("gps"))
					folha.GPSHistoricos.Add(new FilialFolha.GPSFilialFolhaHistorico
					{
						Inicio = MesAno.Parse((string)gps.Attribute("inicio")),
						CodigoFPAS = (ushort?)(int?)gps.Attribute("codigoFPAS") ?? 0,
						GPSCooperativas = decimal.Parse((string)gps.Attribute("gpsCooperativas") ?? "0", CultureInfo.InvariantCulture),
						TemAposentadoriaEspecial = (bool?)gps.Attribute("aposentadoriaEspecial") ?? false
					});
			}
			return folha;
		}

		private XElement LeFolha(ushort id)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "filiaisFolha.xml";
			return File.Exists(arquivo)
				? XDocument.Load(arquivo).Root.Elements("filialFolha").FirstOrDefault(e => (uint)e.Attribute("id") == id) : null;
		}

		/// <summary>
		/// With propriedadesFolha, the branch with its payroll settings (filiaisFolha.xml: &lt;filialFolha
		/// id aliquotaImposto tipoDesoneracaoDARF/&gt;), or null when it has none (a payroll kept only
		/// for accounting); without, as Le(id).
		/// </summary>
		public FilialFolha Le(ushort id, bool propriedadesFolha)
		{
			FilialFolha filial = Le(id);
			if (!propriedadesFolha || filial == null)
				return filial;
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "filiaisFolha.xml";
			XElement folha = File.Exists(arquivo)
				? XDocument.Load(arquivo).Root.Elements("filialFolha").FirstOrDefault(e => (uint)e.Attribute("id") == id) : null;
			if (folha == null)
				return null;
			filial.AliquotaImposto = decimal.Parse((string)folha.Attribute("aliquotaImposto") ?? "0", CultureInfo.InvariantCulture);
			filial.TipoDesoneracaoDARF = (TipoDesoneracaoDARF)Enum.Parse(typeof(TipoDesoneracaoDARF), (string)folha.Attribute("tipoDesoneracaoDARF") ?? "Nenhum");
			return filial;
		}

		/// <summary>What the branch allows its users (release of calculations); null without the branch.</summary>
		public FilialFolha LePermissoes(ushort idFilial)
		{
			Filial filial = Le(idFilial);
			return filial == null ? null : new FilialFolha(filial);
		}
	}
}
