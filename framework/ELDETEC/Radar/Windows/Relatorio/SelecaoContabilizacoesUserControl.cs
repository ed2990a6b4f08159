/*
 * A panel for the accounting postings report's filter. The constructor lists the open company's
 * branches, ordered by code, as checkable items. EventoContabilizadoFiltro builds a new filter
 * from the two months and the ids of the checked branches. InicializaControles restores a saved
 * filter by rechecking the branches whose ids it lists, and ControleValido shows
 * BuscaMensagemErro's text or, when there is none, defers to the base check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the report of accounting postings: the months and the branches (none checked: all).</summary>
	public class SelecaoContabilizacoesUserControl : DataUserControl, IControleValidavel
	{
		private readonly DataTextBox mesAnoInicialTextBox = new DataTextBox { Tipo = TipoDataTextBox.MesAno, Name = "mesAnoInicialTextBox" };
		private readonly DataTextBox mesAnoFinalTextBox = new DataTextBox { Tipo = TipoDataTextBox.MesAno, Name = "mesAnoFinalTextBox" };
		private readonly CheckedListBox filiaisListBox = new CheckedListBox { Name = "filiaisListBox", CheckOnClick = true };

		public SelecaoContabilizacoesUserControl()
		{
			Controls.Add(new Label { Text = "Competência:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			mesAnoInicialTextBox.SetBounds(100, 3, 68, 20);
			Controls.Add(mesAnoInicialTextBox);
			Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(175, 7) });
			mesAnoFinalTextBox.SetBounds(205, 3, 68, 20);
			Controls.Add(mesAnoFinalTextBox);
			Controls.Add(new Label { Text = "Filiais:", AutoSize = true, Location = new System.Drawing.Point(3, 33) });
			filiaisListBox.SetBounds(100, 30, 260, 90);
			Controls.Add(filiaisListBox);
			// With no company open the list stays empty, so no branch can be checked and the
			// filter carries an empty id list.
			if (RadarInstance.TemEmpresaAberta)
				foreach (Filial filial in FilialDataService.Instance.Busca(RadarInstance.EmpresaAtual).OrderBy(f => f.Codigo))
					filiaisListBox.Items.Add(new ItemFilial(filial));
			Size = new System.Drawing.Size(380, 125);
		}

		/// <summary>
		/// Wraps a branch so the CheckedListBox shows its code and name through ToString while the
		/// filter can still read the branch's Id.
		/// </summary>
		private class ItemFilial
		{
			public ItemFilial(Filial filial)
			{
				Filial = filial;
			}

			public Filial Filial { get; private set; }

			public override string ToString()
			{
				return Filial.Codigo + " - " + Filial.Identificacao;
			}
		}

		public DocumentoContabil.EventoContabilizadoFiltroRelatorio EventoContabilizadoFiltro
		{
			get
			{
				return new DocumentoContabil.EventoContabilizadoFiltroRelatorio
				{
					MesAnoInicial = mesAnoInicialTextBox.MesAno,
					MesAnoFinal = mesAnoFinalTextBox.MesAno,
					IdsFiliais = filiaisListBox.CheckedItems.Cast<ItemFilial>().Select(i => i.Filial.Id).ToList()
				};
			}
		}

		public void InicializaControles(DocumentoContabil.EventoContabilizadoFiltroRelatorio filtro)
		{
			if (filtro == null)
				return;
			mesAnoInicialTextBox.MesAno = filtro.MesAnoInicial;
			mesAnoFinalTextBox.MesAno = filtro.MesAnoFinal;
			// Every item is set, not only the matches, so branches checked earlier are cleared; a
			// null id list unchecks all of them.
			for (int i = 0; i < filiaisListBox.Items.Count; i++)
				filiaisListBox.SetItemChecked(i, filtro.IdsFiliais != null && filtro.IdsFiliais.Contains(((ItemFilial)filiaisListBox.Items[i]).Filial.Id));
		}

		/// <summary>The first month is required; the last may not come before it.</summary>
		public string BuscaMensagemErro()
		{
			if (mesAnoInicialTextBox.MesAno == MesAno.MinValue)
			{
				// The offending box takes focus before the message is returned, so the caller only
				// has to show the text.
				mesAnoInicialTextBox.Focus();
				return "Competência inicial deve ser informada.";
			}
			if (mesAnoFinalTextBox.MesAno != MesAno.MinValue && mesAnoFinalTextBox.MesAno.CompareTo(mesAnoInicialTextBox.MesAno) < 0)
			{
				mesAnoFinalTextBox.Focus();
				return "Competência final deve ser posterior à inicial.";
			}
			return string.Empty;
		}

		public bool ControleValido
		{
			get
			{
				string mensagem = BuscaMensagemErro();
				if (mensagem.Length > 0)
				{
					MessageBox.Show(mensagem, "Contabilizações", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
				return OnControleValido();
			}
		}
	}
}
