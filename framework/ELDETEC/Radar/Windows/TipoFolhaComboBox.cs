using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of the payroll types, by description; Filtro takes the descriptions to leave out.
	/// </summary>
	public class TipoFolhaComboBox : BaseEnumComboBox
	{
		public TipoFolhaComboBox()
		{
			EnumType = typeof(TipoFolha);
		}

		/// <summary>The kinds that only the accounting's postings name (FPContab's filter) or the DARF's filter chooses (the 13th's complement aside): no calculation is defined with them.</summary>
		protected override System.Collections.IEnumerable Valores(System.Type tipo)
		{
			return System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<TipoFolha>(System.Enum.GetValues(tipo)), t => (t < TipoFolha.Adiantamento || t > TipoFolha.Revisao) && (t < TipoFolha.DEVOLUCAO || t > TipoFolha.RESCISAO_COMPLEMENTAR) && t < TipoFolha.NomenclaturaPadrao);
		}

		/// <summary>Kept for the designer; the list shows the types that Filtro leaves.</summary>
		public bool ExibirApenasDefiniveis { get; set; }

		/// <summary>Lists only the types given (Filtro leaves out the others).</summary>
		public void SetTiposExibir(params TipoFolha[] tipos)
		{
			System.Collections.Generic.List<string> fora = new System.Collections.Generic.List<string>();
			foreach (object valor in System.Enum.GetValues(typeof(TipoFolha)))
				if (System.Array.IndexOf(tipos, (TipoFolha)valor) < 0)
					fora.Add(WK.EnumHelper.GetDescricao((TipoFolha)valor));
			Filtro = fora.ToArray();
		}

		/// <summary>The type chosen; Nenhum when none (or one left out by Filtro) is chosen.</summary>
		public TipoFolha TipoFolhaSelecionado
		{
			get { return SelectedItem is TipoFolha ? (TipoFolha)SelectedItem : TipoFolha.Nenhum; }
			set { SelectedIndex = Items.IndexOf(value); }
		}
	}
}
