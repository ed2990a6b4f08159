using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The eSocial table of workers' categories, the same for every company, in categorias.xml
	/// beside the companies: &lt;categoria codigo descricao fretista/&gt;.
	/// </summary>
	public class CategoriaBiz : BaseBiz, IDisposable
	{
		public CategoriaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>All the categories, by code.</summary>
		public Categoria[] Busca()
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "categorias.xml");
			if (!File.Exists(arquivo))
				return new Categoria[0];
			return XDocument.Load(arquivo).Root.Elements("categoria").Select(c => new Categoria
			{
				Codigo = (ushort)(int)c.Attribute("codigo"),
				Descricao = (string)c.Attribute("descricao") ?? "",
				Fretista = (bool?)c.Attribute("fretista") ?? false
			}).OrderBy(c => c.Codigo).ToArray();
		}

		/// <summary>The category of the code, or null.</summary>
		public Categoria Le(ushort codigo)
		{
			return Busca().FirstOrDefault(c => c.Codigo == codigo);
		}
	}
}
