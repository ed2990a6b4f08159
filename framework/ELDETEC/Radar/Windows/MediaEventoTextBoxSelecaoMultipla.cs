using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Médias of the open company (codes separated by commas).
	/// </summary>
	public class MediaEventoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<MediaEvento>
	{
		/// <summary>"0" in the box stands for every Média, not for a code to look up.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Médias"; }
		}

		protected override IEnumerable<MediaEvento> Busca(AbreEmpresaResult empresa)
		{
			return new MediaEventoBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((MediaEvento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((MediaEvento)registro).Descricao;
		}
	}
}
