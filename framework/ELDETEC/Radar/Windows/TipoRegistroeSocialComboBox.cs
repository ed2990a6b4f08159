using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the eSocial layouts (TipoRegistroeSocial) by their descriptions; GrupoRegistros keeps
	/// the group the list is meant for (Todos: every layout) and lists that group's layouts.
	/// </summary>
	public class TipoRegistroeSocialComboBox : BaseEnumNomeComboBox
	{
		private TipoGrupoRegistroeSocial grupoRegistros;

		public TipoRegistroeSocialComboBox()
		{
			EnumType = typeof(TipoRegistroeSocial);
		}

		public TipoGrupoRegistroeSocial GrupoRegistros
		{
			get { return grupoRegistros; }
			set
			{
				TipoRegistroeSocial selecionado = TipoSelecionado;
				grupoRegistros = value;
				EnumType = typeof(TipoRegistroeSocial);
				TipoSelecionado = selecionado;
			}
		}

		/// <summary>The layout chosen; Nenhum when none (or one the list lacks) is.</summary>
		public TipoRegistroeSocial TipoSelecionado
		{
			get { return SelectedItem is TipoRegistroeSocial ? (TipoRegistroeSocial)SelectedItem : TipoRegistroeSocial.Nenhum; }
			set { SelectedIndex = Items.IndexOf(value); }
		}

		/// <summary>The group's layouts by number; every layout of a record for Todos ("no layout", "unknown" and the totals left out).</summary>
		protected override System.Collections.IEnumerable Valores(System.Type tipo)
		{
			if (grupoRegistros == TipoGrupoRegistroeSocial.Todos)
				return base.Valores(tipo).Cast<object>().Where(v => RegistroeSocial.GetDescricaoTipoEvento((TipoRegistroeSocial)v).Length > 0).ToArray();
			return RegistroeSocial.GetTipos(grupoRegistros);
		}

		/// <summary>A layout shows as "S-1010 - Tabela de Rubricas".</summary>
		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			base.OnFormat(e);
			if (e.ListItem is TipoRegistroeSocial && RegistroeSocial.GetDescricaoTipoEvento((TipoRegistroeSocial)e.ListItem).Length > 0)
				e.Value = RegistroeSocial.GetDescricaoTipoEvento((TipoRegistroeSocial)e.ListItem);
		}
	}
}
