using System;
using System.Collections;
using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of the classes (turmas) of a shift schedule, by description; Filtro takes the
	/// descriptions to leave out.
	/// </summary>
	public class TipoTurmaComboBox : BaseEnumComboBox
	{
		public TipoTurmaComboBox()
		{
			EnumType = typeof(TipoTurma);
		}

		/// <summary>
		/// (Nenhum) first, then the crews Turma 1 to 10, so that the n-th item after (Nenhum) is
		/// the n-th crew (the schedule proposes the next crew by its index), then the others.
		/// </summary>
		protected override IEnumerable Valores(Type tipo)
		{
			return Enum.GetValues(tipo).Cast<TipoTurma>().OrderBy(t => t == TipoTurma.Nenhum ? 0 : t >= TipoTurma.Turma1 ? 1 : 2).ThenBy(t => (int)t);
		}

		/// <summary>The class chosen; Nenhum when none is chosen.</summary>
		public TipoTurma TipoTurmaSelecionado
		{
			get { return SelectedItem is TipoTurma ? (TipoTurma)SelectedItem : TipoTurma.Nenhum; }
			set { SelectedIndex = Items.IndexOf(value); }
		}
	}
}
