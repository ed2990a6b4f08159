using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one item of an eSocial table (TipoTabela); F4 lists the table's items. The
	/// binder shows and takes the item's Id; the box shows its code.
	/// </summary>
	public class ItensTabelaESocialF4TextBox : RegistroEmpresaTextBox<ItemTabelaESocial>
	{
		public TipoTabelaESocial TipoTabela { get; set; }

		/// <summary>The item chosen, or null.</summary>
		public ItemTabelaESocial ItemTabelaSelecionado
		{
			get { return RegistroSelecionado as ItemTabelaESocial; }
			set { IdRegistroSelecionado = value == null ? null : value.Codigo; }
		}

		protected internal override bool LigaPeloId
		{
			get { return true; }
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
