/*
 * Reads the company's fiscal document types from documentos.xml in its data folder, rebuilding the
 * list on every call; Le searches that list, so each lookup reads the file again.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>Os tipos de documento fiscal da empresa (documentos.xml).</summary>
	public class DocumentoBiz : BaseBiz
	{
		public DocumentoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os documentos, pelo código.</summary>
		public Documento[] Busca()
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "documentos.xml";
			// A missing file means no documents, not an error.
			if (!File.Exists(arquivo))
				return new Documento[0];
			// A missing id or codigo attribute makes its cast throw; a missing filial becomes 0
			// and a missing descricao empty.
			return XDocument.Load(arquivo).Root.Elements("documento").Select(e => new Documento
			{
				Id = (ushort)(uint)e.Attribute("id"),
				Codigo = (ushort)(uint)e.Attribute("codigo"),
				Descricao = (string)e.Attribute("descricao") ?? "",
				IdFilial = (ushort)((uint?)e.Attribute("filial") ?? 0)
			}).OrderBy(d => d.Codigo).ToArray();
		}

		/// <summary>O documento do id, ou null.</summary>
		public Documento Le(ushort id)
		{
			return Busca().FirstOrDefault(d => d.Id == id);
		}
	}
}
