using System;
using System.ComponentModel;
using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of salary chosen (several) in a box with a dropped list to check.</summary>
	public class TipoSalarioCheckableTextBox : EnumCheckableTextBox<TipoSalarioReferencia>
	{
		/// <summary>Whether every kind listed (those not left out by Filtro) is chosen.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TodosSelecionados
		{
			get
			{
				TipoSalarioReferencia[] escolhidos = Selecionados;
				return Enum.GetValues(typeof(TipoSalarioReferencia)).Cast<TipoSalarioReferencia>()
					.Where(v => v != TipoSalarioReferencia.Nenhum && Array.IndexOf(Filtro, v.GetDescricao()) < 0)
					.All(v => escolhidos.Contains(v));
			}
		}
	}
}
