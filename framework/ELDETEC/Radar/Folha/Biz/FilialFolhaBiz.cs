/*
 * Joins each branch's base record with its payroll settings, kept per branch in one filialFolha
 * element of filiaisFolha.xml and keyed by the id attribute. Reading starts from the base branch
 * record and fills a FilialFolha from that element when one exists. Saving writes the branch
 * record through FilialDataService first, then rewrites that element and saves the whole file.
 * Payroll settings and web permissions share the same element, and the log compares the attributes
 * of the old and new objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Radar;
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

		/// <summary>
		/// Uses the company passed in, unlike the parameterless constructor.
		/// </summary>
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
			// Without a base record, no payroll file is read.
			Filial filial = base.Le(id);
			if (filial == null)
				return null;
			// With no filialFolha element, the payroll fields stay as the new FilialFolha sets
			// them.
			FilialFolha folha = new FilialFolha(filial);
			XElement elemento = LeFolha(id);
			if (elemento != null)
			{
				// Enum.Parse throws on a name outside TipoCaracteristica. A missing attribute
				// reads as "Nenhuma".
				folha.TipoCaracteristica = (TipoCaracteristica)Enum.Parse(typeof(TipoCaracteristica), (string)elemento.Attribute("caracteristica") ?? "Nenhuma");
				// Casting a missing attribute to uint? gives null, so the bank becomes 0.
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
						TemAposentadoriaEspecial = (bool?)gps.Attribute("aposentadoriaEspecial") ?? false,
						CodigoTerceirosFPAS = (ushort?)(int?)gps.Attribute("codigoTerceirosFPAS") ?? 0,
						CodigoPagamentoGPS = (ushort?)(int?)gps.Attribute("codigoPagamentoGPS") ?? 0,
						AliquotaTerceiro = LeDecimal(gps, "aliquotaTerceiro"),
						AliquotaConvenios = LeDecimal(gps, "aliquotaConvenios"),
						GPSEmpresa = LeDecimal(gps, "gpsEmpresa"),
						AliquotaRAT = LeDecimal(gps, "aliquotaRAT"),
						FAP = LeDecimal(gps, "fap"),
						GPSDiretores = LeDecimal(gps, "gpsDiretores"),
						GPSContribuinteIndividual = LeDecimal(gps, "gpsContribuinteIndividual")
					});
				CamposXml.LeCampos(folha, elemento);
				// The list is stored ';'-separated and empty parts are dropped, so "a;;b;" reads
				// as [a, b]. A missing attribute gives an empty list.
				folha.CBOsRadiologia = ((string)elemento.Attribute("cbosRadiologia") ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				// A missing child element leaves AdiantamentoSalarial and ONG as the FilialFolha
				// was built.
				XElement adiantamento = elemento.Element("adiantamentoSalarial");
				if (adiantamento != null)
					CamposXml.LeCampos(folha.AdiantamentoSalarial, adiantamento);
				XElement ong = elemento.Element("ong");
				if (ong != null)
					CamposXml.LeCampos(folha.ONG, ong);
				foreach (XElement pat in elemento.Elements("pat"))
				{
					InformacoesPAT informacoes = new InformacoesPAT();
					CamposXml.LeCampos(informacoes, pat);
					// Entries are keyed by year, so of two pat elements with the same Ano the
					// later one wins.
					folha.InformacoesPAT[informacoes.Ano] = informacoes;
				}
			}
			return folha;
		}

		/// <summary>
		/// A missing attribute reads as 0, and a present non-numeric value throws. The invariant
		/// culture matches how Grava writes decimals, so "1.5" reads as 1.5 on any machine culture.
		/// </summary>
		private static decimal LeDecimal(XElement elemento, string nome)
		{
			return decimal.Parse((string)elemento.Attribute(nome) ?? "0", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The path is plain concatenation, so the directory returned must end with a separator.
		/// </summary>
		private string ArquivoFolha
		{
			get { return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "filiaisFolha.xml"; }
		}

		/// <summary>The element of the branch in filiaisFolha.xml, created (with the file) when missing.</summary>
		private XElement ElementoFolha(XDocument documento, ushort id)
		{
			// The explicit (uint) cast throws on an element without an id attribute, so every
			// filialFolha must carry one.
			XElement elemento = documento.Root.Elements("filialFolha").FirstOrDefault(e => (uint)e.Attribute("id") == id);
			if (elemento == null)
			{
				// The new element exists only in this document until the caller saves it.
				elemento = new XElement("filialFolha", new XAttribute("id", id));
				documento.Root.Add(elemento);
			}
			return elemento;
		}

		private XDocument DocumentoFolha()
		{
			// Without the file, an empty document with the filiaisFolha root is returned. Nothing
			// is written here.
			return File.Exists(ArquivoFolha) ? XDocument.Load(ArquivoFolha) : new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("filiaisFolha"));
		}

		/// <summary>The branch's own record (filiais.xml) with the release of calculations and the 13th advance to birthdays.</summary>
		private void GravaFilial(ushort id, bool efetuarLiberacaoCalculos, bool? calcularAdto13Aniversariantes)
		{
			Filial filial = FilialDataService.Instance.Le(Empresa, id);
			if (filial == null)
				throw new WKConsistenciaException("Filial não encontrada.");
			// The changes go on the clone, and the clone is what gets saved.
			Filial copia = (Filial)filial.Clone();
			copia.EfetuarLiberacaoCalculos = efetuarLiberacaoCalculos;
			// Null keeps the stored value. GravaPermissoes passes null.
			if (calcularAdto13Aniversariantes.HasValue)
				copia.CalcularAdto13Aniversariantes = calcularAdto13Aniversariantes.Value;
			FilialDataService.Instance.Grava(Empresa, copia);
		}

		/// <summary>
		/// Saves the branch's payroll settings (filiaisFolha.xml, with its GPS history, salary
		/// advance, certificate and PAT years) and its own record; filial becomes the one stored, read again.
		/// </summary>
		public void Grava(ref FilialFolha filial)
		{
			// The branch record is written before the XML, so an error in the steps below leaves
			// that record already saved.
			GravaFilial(filial.Id, filial.EfetuarLiberacaoCalculos, filial.CalcularAdto13Aniversariantes);
			// The whole file is loaded and rewritten, and the elements of other branches are
			// carried over unchanged.
			XDocument documento = DocumentoFolha();
			XElement elemento = ElementoFolha(documento, filial.Id);
			CamposXml.GravaCampos(filial, elemento);
			// Setting the attribute to null removes it, so an empty list leaves no attribute, and
			// Le reads it back as an empty list.
			elemento.SetAttributeValue("cbosRadiologia", filial.CBOsRadiologia == null || filial.CBOsRadiologia.Count == 0 ? null : string.Join(";", filial.CBOsRadiologia));
			// Children are removed before being rewritten, so the stored GPS history is exactly
			// GPSHistoricos, in list order.
			elemento.Elements("gps").Remove();
			foreach (FilialFolha.GPSFilialFolhaHistorico historico in filial.GPSHistoricos)
			{
				// Inicio is written with MesAno.ToString, which Le reads back with MesAno.Parse.
				// Decimals use the invariant culture that LeDecimal expects.
				elemento.Add(new XElement("gps", new XAttribute("inicio", historico.Inicio.ToString()),
					new XAttribute("codigoFPAS", historico.CodigoFPAS),
					new XAttribute("gpsCooperativas", historico.GPSCooperativas.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("aposentadoriaEspecial", historico.TemAposentadoriaEspecial),
					new XAttribute("codigoTerceirosFPAS", historico.CodigoTerceirosFPAS),
					new XAttribute("codigoPagamentoGPS", historico.CodigoPagamentoGPS),
					new XAttribute("aliquotaTerceiro", historico.AliquotaTerceiro.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("aliquotaConvenios", historico.AliquotaConvenios.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("gpsEmpresa", historico.GPSEmpresa.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("aliquotaRAT", historico.AliquotaRAT.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("fap", historico.FAP.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("gpsDiretores", historico.GPSDiretores.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("gpsContribuinteIndividual", historico.GPSContribuinteIndividual.ToString(CultureInfo.InvariantCulture))));
			}
			// A null AdiantamentoSalarial or ONG leaves no child element, and Le then keeps the
			// object's defaults.
			elemento.Elements("adiantamentoSalarial").Remove();
			if (filial.AdiantamentoSalarial != null)
			{
				XElement adiantamento = new XElement("adiantamentoSalarial");
				CamposXml.GravaCampos(filial.AdiantamentoSalarial, adiantamento);
				elemento.Add(adiantamento);
			}
			elemento.Elements("ong").Remove();
			if (filial.ONG != null)
			{
				XElement ong = new XElement("ong");
				CamposXml.GravaCampos(filial.ONG, ong);
				elemento.Add(ong);
			}
			elemento.Elements("pat").Remove();
			if (filial.InformacoesPAT != null)
				foreach (InformacoesPAT informacoes in filial.InformacoesPAT.Values.OrderBy(i => i.Ano))
				{
					XElement pat = new XElement("pat");
					CamposXml.GravaCampos(informacoes, pat);
					// The ano attribute is set after GravaCampos, so it always carries
					// informacoes.Ano.
					pat.SetAttributeValue("ano", informacoes.Ano);
					elemento.Add(pat);
				}
			documento.Save(ArquivoFolha);
			// Reading back gives the caller what Le builds from storage, such as an empty CBO list
			// for a missing attribute.
			filial = Le(filial.Id);
		}

		/// <summary>What the branch lets its employees see on the Radar web; null without the branch.</summary>
		public PermissoesFilialFolha LePermissoes(ushort idFilial)
		{
			Filial filial = base.Le(idFilial);
			if (filial == null)
				return null;
			PermissoesFilialFolha permissoes = new PermissoesFilialFolha { Id = idFilial, EfetuarLiberacaoCalculos = filial.EfetuarLiberacaoCalculos };
			XElement elemento = LeFolha(idFilial);
			if (elemento != null)
				CamposXml.LeCampos(permissoes, elemento);
			// This is set again after the XML read, so the value returned always comes from the
			// branch record.
			permissoes.EfetuarLiberacaoCalculos = filial.EfetuarLiberacaoCalculos;
			return permissoes;
		}

		/// <summary>Saves the branch's Radar web permissions; permissoes becomes the one stored, read again.</summary>
		public void GravaPermissoes(ref PermissoesFilialFolha permissoes)
		{
			// Passing null leaves CalcularAdto13Aniversariantes unchanged in the branch record.
			GravaFilial(permissoes.Id, permissoes.EfetuarLiberacaoCalculos, null);
			XDocument documento = DocumentoFolha();
			// Permissions are written on the same filialFolha element that Grava uses.
			CamposXml.GravaCampos(permissoes, ElementoFolha(documento, permissoes.Id));
			documento.Save(ArquivoFolha);
			permissoes = LePermissoes(permissoes.Id);
		}

		/// <summary>The company's HR properties (whether the Radar web is available).</summary>
		public PropriedadesRH LePropriedadesRH()
		{
			return LePropriedadesRH(Empresa);
		}

		/// <summary>Writes the settings that changed to the company's log (the values before and after).</summary>
		public void GravaLogAlteracao(FilialFolha antigo, FilialFolha novo)
		{
			// With novo null, GravaLog writes nothing.
			GravaLog(novo == null ? (ushort)0 : novo.Id, antigo, novo);
		}

		public void GravaLogAlteracao(PermissoesFilialFolha antigo, PermissoesFilialFolha novo)
		{
			GravaLog(novo == null ? (ushort)0 : novo.Id, antigo, novo);
		}

		/// <summary>
		/// Only attributes that GravaCampos writes for novo are compared, so child elements and
		/// attributes present only in antigo never reach the log. For example, a value that goes
		/// from "1" to "2" is logged as "x=1" before and "x=2" after.
		/// </summary>
		private void GravaLog(ushort id, object antigo, object novo)
		{
			if (novo == null)
				return;
			XElement de = new XElement("de");
			XElement para = new XElement("para");
			// With no antigo, every attribute of novo is logged with an empty before value.
			if (antigo != null)
				CamposXml.GravaCampos(antigo, de);
			CamposXml.GravaCampos(novo, para);
			List<string> antes = new List<string>();
			List<string> depois = new List<string>();
			foreach (XAttribute atributo in para.Attributes())
			{
				// A missing attribute reads as null and differs from any value, so it counts as
				// changed.
				string anterior = (string)de.Attribute(atributo.Name);
				if (anterior != atributo.Value)
				{
					antes.Add(atributo.Name + "=" + (anterior ?? string.Empty));
					depois.Add(atributo.Name + "=" + atributo.Value);
				}
			}
			// When nothing differs, no log entry is written.
			if (depois.Count == 0)
				return;
			// Two entries go to the log, the before values and the after values, both with the
			// branch id.
			RadarLog log = new RadarLog(Empresa);
			log.AlteracaoDe(id, RadarLog.TipoProcessoLog.Folha_Filial, string.Join("; ", antes));
			log.AlteracaoPara(id, RadarLog.TipoProcessoLog.Folha_Filial, string.Join("; ", depois));
		}

		/// <summary>
		/// The file is loaded on each call. Null is returned when there is no file or no element
		/// for the id.
		/// </summary>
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
			// Le(id) already merges the XML, and the file is read again here for the two extra
			// fields.
			FilialFolha filial = Le(id);
			if (!propriedadesFolha || filial == null)
				return filial;
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "filiaisFolha.xml";
			XElement folha = File.Exists(arquivo)
				? XDocument.Load(arquivo).Root.Elements("filialFolha").FirstOrDefault(e => (uint)e.Attribute("id") == id) : null;
			if (folha == null)
				return null;
			// A missing rate reads as 0, parsed in the invariant culture.
			filial.AliquotaImposto = decimal.Parse((string)folha.Attribute("aliquotaImposto") ?? "0", CultureInfo.InvariantCulture);
			// A missing attribute reads as "Nenhum". A name outside TipoDesoneracaoDARF throws.
			filial.TipoDesoneracaoDARF = (TipoDesoneracaoDARF)Enum.Parse(typeof(TipoDesoneracaoDARF), (string)folha.Attribute("tipoDesoneracaoDARF") ?? "Nenhum");
			return filial;
		}

	}
}
