using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several items of one eSocial table (TipoTabela); F4 lists the table's items.
	/// The ids (Get/SetIdsSelecionados) are the items' Id; the text shows their codes.
	/// </summary>
	public class ItensTabelaESocialTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<ItemTabelaESocial>
	{
		public TipoTabelaESocial TipoTabela { get; set; }

		/// <summary>"0" in the box stands for every item of the table.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Tabela do eSocial"; }
		}

		protected override IEnumerable<ItemTabelaESocial> Busca(AbreEmpresaResult empresa)
		{
			return new ItemTabelaESocialBiz(empresa).Busca(TipoTabela).OrderBy(i => i.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((ItemTabelaESocial)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((ItemTabelaESocial)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((ItemTabelaESocial)registro).Id;
		}
	}
}
