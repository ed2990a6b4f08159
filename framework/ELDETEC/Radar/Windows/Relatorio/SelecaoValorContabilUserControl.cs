/*
 * Shows two checked lists for the accounting values report: the company's accounting values and
 * its pay items, each sorted by code and shown as "code - description". Both lists hold
 * ItemSelecaoRelatorio<ushort> entries keyed by the record's id. IdsValorContabil and IdsRubricas
 * read the checked ids back, and InicializaControle checks those of a saved FiltroValorContabil.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the report of accounting values: the values and the pay items (none checked: all).</summary>
	public class SelecaoValorContabilUserControl : DataUserControl
	{
		private readonly CheckedListBox valoresListBox = new CheckedListBox { Name = "valoresListBox", CheckOnClick = true };
		private readonly CheckedListBox rubricasListBox = new CheckedListBox { Name = "rubricasListBox", CheckOnClick = true };

		public SelecaoValorContabilUserControl()
		{
			Controls.Add(new Label { Text = "Valores contábeis:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			valoresListBox.SetBounds(110, 3, 270, 100);
			Controls.Add(valoresListBox);
			Controls.Add(new Label { Text = "Rubricas:", AutoSize = true, Location = new System.Drawing.Point(3, 114) });
			rubricasListBox.SetBounds(110, 110, 270, 100);
			Controls.Add(rubricasListBox);
			// With no company open the lists stay empty, but the control is still laid out and
			// sized.
			if (RadarInstance.TemEmpresaAberta)
			{
				AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
				// Each item keeps the record's id for the filter and a display text; code 12 with
				// description "Salário" is shown as "12 - Salário".
				foreach (ValorContabil valor in ValorContabilDataService.Instance.Busca(empresa).OrderBy(v => v.Codigo))
					valoresListBox.Items.Add(new ItemSelecaoRelatorio<ushort>(valor.Id, valor.Codigo + " - " + valor.Descricao));
				foreach (Evento evento in EventoDataService.Instance.Busca(empresa).OrderBy(e => e.Codigo))
					rubricasListBox.Items.Add(new ItemSelecaoRelatorio<ushort>(evento.Id, evento.Codigo + " - " + evento.Descricao));
			}
			Size = new System.Drawing.Size(400, 215);
		}

		public List<ushort> IdsValorContabil
		{
			get { return ItemSelecaoRelatorio<ushort>.Marcados(valoresListBox); }
		}

		public List<ushort> IdsRubricas
		{
			get { return ItemSelecaoRelatorio<ushort>.Marcados(rubricasListBox); }
		}

		public void InicializaControle(FiltroValorContabil filtro)
		{
			// A null filter leaves every item as it was built, unchecked.
			if (filtro == null)
				return;
			ItemSelecaoRelatorio<ushort>.Marca(valoresListBox, filtro.IdsValorContabil);
			ItemSelecaoRelatorio<ushort>.Marca(rubricasListBox, filtro.IdsRubrica);
		}

		public bool ControleEhValido()
		{
			// Adds no checks of its own and returns the base class's validation result.
			return OnControleValido();
		}
	}
}
