/*
 * Reads and writes each branch's time-keeping data in the company's filiaisPonto.xml, keyed by the
 * branch's own id. Le rebuilds the web permissions, the overtime history and the union agreements
 * from the node. Grava rewrites the attributes and both child lists. EhInclusao always returns
 * false, so the cache never assigns an id. The singleton, created on first use, resolves the
 * company's file on each call.
 */
using System;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The branches' time-keeping data in filiaisPonto.xml: a &lt;filialPonto id=".." (the branch's
	/// id) permissoesWeb=".."&gt; with a &lt;horasExtras data limiteDiario tolerancia/&gt; per item of
	/// the overtime history and a &lt;sindicatoWeb id desconsiderarPortaria373/&gt; per union agreement.
	/// </summary>
	public class FilialPontoDataService : RadarBaseDataService
	{
		private class FilialPontoCacheAssistant : CacheAssistant<FilialPonto>
		{
			protected override FilialPonto Le(XmlNode node)
			{
				FilialPonto filial = new FilialPonto();
				filial.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				// Permissions are stored as their int value and cast back to PermissoesWeb.
				filial.PermissoesWeb = (PermissoesWeb)XmlDeserializer.GetSafeIntAttribute(node, "permissoesWeb");
				// History items are added through AdicionaHistorico, not placed straight into a
				// list.
				foreach (XmlNode item in node.SelectNodes("horasExtras"))
					filial.HistoricosHorasExtras.AdicionaHistorico(new HistoricoHorasExtras
					{
						DataRegistro = XmlDeserializer.GetSafeDateAttribute(item, "data"),
						LimiteDiario = XmlDeserializer.GetSafeHoraAttribute(item, "limiteDiario").ToTimeSpan(),
						Tolerancia = XmlDeserializer.GetSafeHoraAttribute(item, "tolerancia").ToTimeSpan()
					});
				foreach (XmlNode sindicato in node.SelectNodes("sindicatoWeb"))
					filial.SindicatosWeb[new Guid(XmlDeserializer.GetSafeAttribute(sindicato, "id", ""))] = XmlDeserializer.GetSafeBoolAttribute(sindicato, "desconsiderarPortaria373");
				return filial;
			}

			protected override void Grava(XmlNode node, FilialPonto filial)
			{
				XmlSerializer.UpdateAttribute(node, "id", filial.Id);
				XmlSerializer.UpdateAttribute(node, "permissoesWeb", (int)filial.PermissoesWeb);
				// Both child lists are removed before being rewritten, so items taken out of the
				// object also leave the file.
				XmlSerializer.RemoveChildElements(node, "horasExtras");
				foreach (HistoricoHorasExtras item in filial.HistoricosHorasExtras.Itens)
				{
					XmlNode elemento = XmlSerializer.CreateChildElement(node, "horasExtras");
					XmlSerializer.UpdateAttribute(elemento, "data", item.DataRegistro);
					XmlSerializer.UpdateAttribute(elemento, "limiteDiario", new Hora(item.LimiteDiario).ToString());
					XmlSerializer.UpdateAttribute(elemento, "tolerancia", new Hora(item.Tolerancia).ToString());
				}
				XmlSerializer.RemoveChildElements(node, "sindicatoWeb");
				foreach (var sindicato in filial.SindicatosWeb)
				{
					XmlNode elemento = XmlSerializer.CreateChildElement(node, "sindicatoWeb");
					XmlSerializer.UpdateAttribute(elemento, "id", sindicato.Key.ToString());
					XmlSerializer.UpdateAttribute(elemento, "desconsiderarPortaria373", sindicato.Value);
				}
			}

			// The key is the branch's id, which the branch already has.
			protected override bool EhInclusao(FilialPonto filial)
			{
				return false;
			}

			protected override void SetId(FilialPonto filial, long id)
			{
				throw new InvalidOperationException("Os dados do ponto são gravados pelo id da filial.");
			}
		}

		private static FilialPontoDataService instance;

		public static FilialPontoDataService Instance
		{
			get { return instance ?? (instance = new FilialPontoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FilialPontoDataService()
		{
			cache = new XmlObjectCacheAllControl(new FilialPontoCacheAssistant(), "filiaisPonto", "filialPonto", "id");
		}

		/// <summary>The branch's time-keeping data, or null when none was saved.</summary>
		public FilialPonto Le(AbreEmpresaResult empresa, ushort idFilial)
		{
			// The lookup key is the branch's id, the same one Grava saves under.
			return (FilialPonto)cache[ArquivoEmpresa(empresa, "filiaisPonto.xml")].Get(idFilial);
		}

		public void Grava(AbreEmpresaResult empresa, FilialPonto filial)
		{
			cache[ArquivoEmpresa(empresa, "filiaisPonto.xml")].Save(filial.Id, filial);
		}
	}
}
