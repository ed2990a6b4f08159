using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several fiscal document kinds of the open company (codes separated by commas);
	/// its ids are the documents' ids.
	/// </summary>
	public class DocumentoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Documento>
	{
		protected override string DescricaoSelecao
		{
			get { return "Documentos"; }
		}

		protected override IEnumerable<Documento> Busca(AbreEmpresaResult empresa)
		{
			return new DocumentoBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Documento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Documento)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Documento)registro).Id;
		}
	}
}
