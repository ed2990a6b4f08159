/*
 * Selection window for the differentiated overtime rules. A panel with a type combo and two month
 * boxes is added to the base filter area. Filtro converts between those controls and
 * FiltroDocumentoCadastroExcedentes in both directions. The combo's first entry stands for no
 * type, so the index is shifted by one on each side of that conversion. BuscaMensagemErro compares
 * the months only when both are filled.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the differentiated overtime rules (HED): their type and the months of vigência (empty: open).
	/// Used by RelatorioCadastroExcedentes and by Ponto's export factory.
	/// </summary>
	internal sealed class SelecaoLeiauteCadastroExcedentes : SelecaoLeiauteFormMultiFuncionalidades<FiltroDocumentoCadastroExcedentes>
	{
		private readonly ComboBox tipoComboBox = new ComboBox { Name = "tipoComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly CompetenciaTextBox vigenciaInicialTextBox = new CompetenciaTextBox { Name = "vigenciaInicialTextBox" };
		private readonly CompetenciaTextBox vigenciaFinalTextBox = new CompetenciaTextBox { Name = "vigenciaFinalTextBox" };

		public SelecaoLeiauteCadastroExcedentes()
			: base(true, true, false, true)
		{
			Panel painel = new Panel { Name = "excedentesPanel" };
			tipoComboBox.SetBounds(100, 8, 173, 21);
			// Index 0 is the no-type entry. The getter casts index n to the TipoExcedente value
			// n-1, so these entries follow the enum's order.
			tipoComboBox.Items.AddRange(new object[] { "Todos", "Diário", "Semanal", "Mensal" });
			tipoComboBox.SelectedIndex = 0;
			vigenciaInicialTextBox.SetBounds(100, 36, 68, 20);
			vigenciaFinalTextBox.SetBounds(205, 36, 68, 20);
			painel.Controls.AddRange(new Control[] { new Label { Text = "Tipo:", AutoSize = true, Location = new Point(8, 11) }, tipoComboBox,
				new Label { Text = "Vigência:", AutoSize = true, Location = new Point(8, 39) }, vigenciaInicialTextBox,
				new Label { Text = "até", AutoSize = true, Location = new Point(175, 39) }, vigenciaFinalTextBox });
			AdicionaControleFiltro(painel);
		}

		public override FiltroDocumentoCadastroExcedentes Filtro
		{
			get
			{
				// A new filter is built on each read. For example, index 2 ("Semanal") gives
				// (TipoExcedente)1, while index 0, or -1 when nothing is selected, gives null.
				return new FiltroDocumentoCadastroExcedentes
				{
					TipoExcedente = tipoComboBox.SelectedIndex <= 0 ? (TipoExcedente?)null : (TipoExcedente)(tipoComboBox.SelectedIndex - 1),
					VigenciaInicial = vigenciaInicialTextBox.Competencia,
					VigenciaFinal = vigenciaFinalTextBox.Competencia
				};
			}
			set
			{
				if (value == null)
					return;
				tipoComboBox.SelectedIndex = value.TipoExcedente == null ? 0 : (int)value.TipoExcedente + 1;
				// An absent month is shown as Competencia.MinValue, which BuscaMensagemErro treats
				// as not filled.
				vigenciaInicialTextBox.Competencia = value.VigenciaInicial ?? Competencia.MinValue;
				vigenciaFinalTextBox.Competencia = value.VigenciaFinal ?? Competencia.MinValue;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "HED"; }
		}

		public override string BuscaMensagemErro()
		{
			Competencia inicial = vigenciaInicialTextBox.Competencia, final = vigenciaFinalTextBox.Competencia;
			// Both null and Competencia.MinValue count as empty, and an empty month skips the
			// check. The message appears only when both months are filled and the final one is
			// earlier. An empty string means valid.
			return inicial != null && final != null && inicial != Competencia.MinValue && final != Competencia.MinValue && final.CompareTo(inicial) < 0
				? "A vigência final não pode ser menor que a inicial." : string.Empty;
		}
	}
}
