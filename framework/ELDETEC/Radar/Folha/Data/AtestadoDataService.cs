/*
 * Stores each company's certificates as atestado elements in its atestados.xml through one static
 * XmlObjectCacheAllControl, to which the nested assistant supplies reading, writing and the
 * handling of ids. Busca, Grava and Exclui index that cache by the company's file path, so a
 * single cache object serves every company. LeCampos and GravaCampos are internal so that other
 * data services can map the fields that certificates and exams share onto their own nodes.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The company's register of certificates in atestados.xml: &lt;atestado id codigo tipoAtestado
	/// validade&gt; each, holding a &lt;cargo id/&gt; per cargo it is for (validade in months).
	/// </summary>
	public class AtestadoDataService : RadarBaseDataService
	{
		private class AtestadoCacheAssistant : CacheAssistant<Atestado>
		{
			protected override Atestado Le(XmlNode node)
			{
				Atestado atestado = new Atestado();
				LeCampos(node, atestado);
				return atestado;
			}

			protected override void Grava(XmlNode node, Atestado atestado)
			{
				GravaCampos(node, atestado);
			}

			/// <summary>
			/// EhInclusao treats Id 0 as a new certificate; any other Id is taken as a record that
			/// already exists.
			/// </summary>
			protected override bool EhInclusao(Atestado atestado)
			{
				return atestado.Id == 0;
			}

			protected override void SetId(Atestado atestado, long id)
			{
				// The cache hands over the id as a long; IdUshort narrows it to the ushort Id and
				// is given the register's name.
				atestado.Id = IdUshort(id, "atestados");
			}
		}

		/// <summary>Reads the fields that certificates and exams share.</summary>
		internal static void LeCampos(XmlNode node, Atestado atestado)
		{
			atestado.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
			atestado.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
			// A missing tipoAtestado reads as Periodico.
			atestado.TipoAtestado = XmlDeserializer.GetSafeEnumAttribute(node, "tipoAtestado", TipoAtestadoExame.Periodico);
			atestado.Validade = XmlDeserializer.GetSafeUshortAttribute(node, "validade");
			// Each cargo child adds its id attribute through AdicionaCargos, in document order.
			foreach (XmlNode cargo in node.SelectNodes("cargo"))
				atestado.AdicionaCargos(XmlDeserializer.GetSafeUshortAttribute(cargo, "id"));
		}

		/// <summary>Writes the fields that certificates and exams share; the cargos replace those written before.</summary>
		internal static void GravaCampos(XmlNode node, Atestado atestado)
		{
			XmlSerializer.UpdateAttribute(node, "id", atestado.Id);
			XmlSerializer.UpdateAttribute(node, "codigo", atestado.Codigo);
			XmlSerializer.UpdateAttribute(node, "tipoAtestado", atestado.TipoAtestado);
			XmlSerializer.UpdateAttribute(node, "validade", atestado.Validade);
			// The existing cargo children are copied to a list before they are removed, so
			// removing nodes does not disturb the node list being walked.
			foreach (XmlNode cargo in node.SelectNodes("cargo").Cast<XmlNode>().ToList())
				node.RemoveChild(cargo);
			// For example, Cargos {3, 7} appends cargo id="3" and cargo id="7" after the
			// attributes have been updated.
			foreach (ushort id in atestado.Cargos)
			{
				XmlElement cargo = node.OwnerDocument.CreateElement("cargo");
				cargo.SetAttribute("id", id.ToString());
				node.AppendChild(cargo);
			}
		}

		private static AtestadoDataService instance;

		public static AtestadoDataService Instance
		{
			get { return instance ?? (instance = new AtestadoDataService()); }
		}

		/// <summary>
		/// The arguments are the root element atestados, the item element atestado and the key
		/// attribute id.
		/// </summary>
		private static readonly XmlObjectCacheAllControl cache = new XmlObjectCacheAllControl(new AtestadoCacheAssistant(), "atestados", "atestado", "id");

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "atestados.xml");
		}

		public Atestado[] Busca(AbreEmpresaResult empresa)
		{
			return (Atestado[])cache[Arquivo(empresa)].GetAll(typeof(Atestado));
		}

		/// <summary>A new certificate (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Atestado atestado)
		{
			cache[Arquivo(empresa)].Save(atestado.Id, atestado);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[Arquivo(empresa)].Delete(id);
		}
	}
}
