using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The filters of the report windows remembered for the company's user, one per function of
	/// the window (its sigla), in the company's filtros.xml. A filter that XmlSerializer cannot
	/// write (no public parameterless constructor, ...) is not remembered.
	/// </summary>
	public class FiltroMemorizavelBiz
	{
		private readonly AbreEmpresaResult empresa;
		private PropriedadesRH propriedadesRH;

		public FiltroMemorizavelBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		/// <summary>The company's HR properties (MemorizarFiltros: whether filters are remembered).</summary>
		public PropriedadesRH PropriedadesRH
		{
			get { return propriedadesRH ?? (propriedadesRH = BaseBiz.LePropriedadesRH(empresa)); }
		}

		private string Arquivo
		{
			get { return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa) + "filtros.xml"; }
		}

		private uint Usuario
		{
			get { return empresa.Usuario == null ? 0 : empresa.Usuario.Codigo; }
		}

		/// <summary>The filter remembered for the function, default(T) when there is none.</summary>
		public T LeFiltro<T>(string funcao)
		{
			if (!File.Exists(Arquivo))
				return default(T);
			XElement filtro = XDocument.Load(Arquivo).Root.Elements("filtro")
				.FirstOrDefault(f => (string)f.Attribute("funcao") == funcao && (uint?)f.Attribute("usuario") == Usuario);
			XElement valor = filtro == null ? null : filtro.Elements().FirstOrDefault();
			if (valor == null)
				return default(T);
			try
			{
				using (XmlReader leitor = valor.CreateReader())
					return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
			}
			catch (InvalidOperationException)
			{
				// Written by another version of the filter.
				return default(T);
			}
		}

		/// <summary>Remembers the filter for the function, in place of the one remembered before.</summary>
		public void GravaFiltro<T>(string funcao, T filtro)
		{
			XDocument valor = new XDocument();
			try
			{
				using (XmlWriter escritor = valor.CreateWriter())
					new XmlSerializer(typeof(T)).Serialize(escritor, filtro);
			}
			catch (InvalidOperationException)
			{
				return;
			}
			XDocument documento = File.Exists(Arquivo) ? XDocument.Load(Arquivo) : new XDocument(new XElement("filtros"));
			documento.Root.Elements("filtro")
				.Where(f => (string)f.Attribute("funcao") == funcao && (uint?)f.Attribute("usuario") == Usuario).Remove();
			documento.Root.Add(new XElement("filtro", new XAttribute("funcao", funcao), new XAttribute("usuario", Usuario), valor.Root));
			documento.Save(Arquivo);
		}
	}
}
