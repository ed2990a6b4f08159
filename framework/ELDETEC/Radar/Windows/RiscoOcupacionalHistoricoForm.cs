/*
 * Edits a cargo's dated history of occupational risks, where each entry is a list of integer ids
 * taken from the eSocial occupational-risk table. The base history form drives the list and its
 * include, modify, delete, save and print actions. This class supplies only the value editor and
 * three hooks: TextoValor for the list column, MostraValor to load an entry into the
 * multiple-choice box, and LeValor to write the box back into an entry.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// History of a cargo's occupational risks: each entry a date and the risks chosen (F4) from
	/// the eSocial table of occupational risks.
	/// </summary>
	public class RiscoOcupacionalHistoricoForm : HistoricoValoresBaseForm<HistoricoValoresInt>
	{
		private readonly ItensTabelaESocialTextBoxSelecaoMultipla riscosTextBox = new ItensTabelaESocialTextBoxSelecaoMultipla();
		private readonly Label descricaoLabel = new Label();

		public RiscoOcupacionalHistoricoForm(bool somenteLeitura, Cargo cargo)
			: base(string.Format("Histórico de Riscos Ocupacionais - {0} - {1}", cargo.CodigoUtilizado, cargo.Descricao), somenteLeitura,
				ModoListaHistorico.Incluir | ModoListaHistorico.Modificar | ModoListaHistorico.Excluir | ModoListaHistorico.Salvar | ModoListaHistorico.Imprimir)
		{
			riscosTextBox.TipoTabela = TipoTabelaESocial.EsRiscoOcupacional;
			riscosTextBox.GeneroMasculino = true;
			riscosTextBox.Location = new System.Drawing.Point(0, 0);
			riscosTextBox.Width = 200;
			// In read-only mode the risk box cannot be edited, matching the mode passed to the
			// base form.
			riscosTextBox.ReadOnly = somenteLeitura;
			riscosTextBox.DescricaoLabel = descricaoLabel;
			descricaoLabel.Location = new System.Drawing.Point(0, 26);
			descricaoLabel.Size = new System.Drawing.Size(450, 60);
			ValorPanel.Controls.Add(riscosTextBox);
			ValorPanel.Controls.Add(descricaoLabel);
		}

		protected override string TextoValor(HistoricoValoresInt item)
		{
			// An entry's ids are joined by comma and space; ids 1, 4 and 9 show as "1, 4, 9".
			return string.Join(", ", item.Valores.Select(v => v.ToString()).ToArray());
		}

		protected override void MostraValor(HistoricoValoresInt item)
		{
			riscosTextBox.SetIdsSelecionados(item.Valores);
		}

		protected override bool LeValor(HistoricoValoresInt item)
		{
			// An entry with no risk is refused with a warning and false before item.Valores is
			// touched, so the entry keeps its earlier risks.
			if (riscosTextBox.GetIdsSelecionados<int>().Count == 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Informe ao menos um risco ocupacional.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			item.Valores = riscosTextBox.GetIdsSelecionados<int>();
			return true;
		}
	}
}
