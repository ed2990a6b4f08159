using System;
using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of the reasons of a complementary calculation, by description; Filtro takes the
	/// descriptions to leave out. The 13th salary's complements (Nova admissão) are listed for a
	/// 13th-salary calculation only while OcultarComplementos13Salario is set.
	/// </summary>
	public class TipoMotivoComplementarComboBox : BaseEnumComboBox
	{
		private TipoFolha tipoFolha;
		private bool ocultarComplementos13Salario;

		public TipoMotivoComplementarComboBox()
		{
			EnumType = typeof(TipoMotivoComplementar);
		}

		protected override System.Collections.IEnumerable Valores(Type tipo)
		{
			return Enum.GetValues(tipo).Cast<TipoMotivoComplementar>()
				.Where(m => m != TipoMotivoComplementar.NovaAdmissao || !ocultarComplementos13Salario || tipoFolha == TipoFolha.Decimo3);
		}

		/// <summary>The kind of pay sheet whose reasons are listed.</summary>
		public TipoFolha TipoFolha
		{
			get { return tipoFolha; }
			set
			{
				tipoFolha = value;
				Relista();
			}
		}

		public bool OcultarComplementos13Salario
		{
			get { return ocultarComplementos13Salario; }
			set
			{
				ocultarComplementos13Salario = value;
				Relista();
			}
		}

		/// <summary>The reason chosen; NaoInformado when none (or one not listed) is chosen.</summary>
		public TipoMotivoComplementar TipoMotivoComplementarSelecionado
		{
			get { return SelectedItem is TipoMotivoComplementar ? (TipoMotivoComplementar)SelectedItem : TipoMotivoComplementar.NaoInformado; }
			set { SelectedIndex = Items.IndexOf(value); }
		}

		private void Relista()
		{
			TipoMotivoComplementar selecionado = TipoMotivoComplementarSelecionado;
			EnumType = EnumType;
			TipoMotivoComplementarSelecionado = selecionado;
		}
	}
}
