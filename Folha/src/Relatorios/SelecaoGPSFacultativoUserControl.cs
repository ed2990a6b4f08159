/*
 * Collects the options for a voluntary social-security payment guide: a competência, the dates of
 * issue and payment, several third parties who are natural persons, and whether payment is
 * quarterly. The constructor places every field at a fixed position and sets the date of issue to
 * today. InicializaControle loads a saved filter into the fields, and the public properties read
 * the fields' current values back. EhControleValido and both focus helpers cast FindForm() to
 * SelecaoLeiauteForm, so the panel has to be hosted in such a form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
	/// <summary>The filter of Guias > GPS > Facultativo: the competência, the dates of issue and payment, the third parties (natural persons) and the quarterly payment.</summary>
	internal sealed class SelecaoGPSFacultativoUserControl : UserControl
	{
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(110, 8), Size = new Size(60, 20) };
		private readonly DataTextBox dataEmissaoTextBox = new DataTextBox { Name = "dataEmissaoTextBox", Location = new Point(110, 36), Size = new Size(88, 20) };
		private readonly DataTextBox dataPagamentoTextBox = new DataTextBox { Name = "dataPagamentoTextBox", Location = new Point(290, 36), Size = new Size(88, 20) };
		/// <summary>
		/// The person lookup in InicializaControle reuses this same Filtro, so restored selections
		/// are also limited to natural persons.
		/// </summary>
		private readonly TerceiroTextBoxSelecaoMultipla terceirosTextBox = new TerceiroTextBoxSelecaoMultipla { Name = "terceirosTextBox", Location = new Point(110, 64), Size = new Size(268, 20),
			Filtro = new TerceiroFiltro { TipoTerceiro = TipoTerceiro.Fisico } };
		private readonly CheckBox trimestralCheckBox = new CheckBox { Name = "trimestralCheckBox", AutoSize = true, Location = new Point(9, 94), Text = "Recolhimento Trimestral" };

		public SelecaoGPSFacultativoUserControl()
		{
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência:", Location = new Point(6, 11), AutoSize = true }, competenciaTextBox,
				new Label { Text = "Data de Emissão:", Location = new Point(6, 39), AutoSize = true }, dataEmissaoTextBox,
				new Label { Text = "Pagamento:", Location = new Point(210, 39), AutoSize = true }, dataPagamentoTextBox,
				new Label { Text = "Terceiros:", Location = new Point(6, 67), AutoSize = true }, terceirosTextBox, trimestralCheckBox
			});
			Size = new Size(390, 120);
			// This is only the default value; InicializaControle replaces it with the filter's
			// date.
			dataEmissaoTextBox.Data = DateTimeHelper.Today;
		}

		public Competencia Competencia
		{
			get { return competenciaTextBox.Competencia; }
		}

		public DateTime DataEmissao
		{
			get { return dataEmissaoTextBox.Data; }
		}

		public DateTime DataPagamento
		{
			get { return dataPagamentoTextBox.Data; }
		}

		/// <summary>The codes of the third parties chosen.</summary>
		public ushort[] Terceiros
		{
			// The selection is read each time the property is accessed; if nothing is selected the
			// array is empty, and EhControleValido reports that as a missing third party.
			get { return terceirosTextBox.ItensSelecionados.Select(t => (ushort)t.Codigo).ToArray(); }
		}

		public bool RecolhimentoTrimestral
		{
			get { return trimestralCheckBox.Checked; }
		}

		public void InicializaControle(FiltroGPSFacultativo filtro)
		{
			// A null filter is replaced by a default one, so every field is still assigned a value
			// below.
			filtro = filtro ?? new FiltroGPSFacultativo();
			competenciaTextBox.Competencia = filtro.Competencia;
			dataEmissaoTextBox.Data = filtro.DataEmissao;
			dataPagamentoTextBox.Data = filtro.DataPagamento;
			// A null list of saved codes is treated as empty, so no third party matches.
			ushort[] codigos = filtro.Terceiros ?? new ushort[0];
			// If no company is open, the selection is set to null instead of being looked up.
			// Otherwise every natural person is fetched and only those whose code was saved are
			// kept; for saved codes {3, 7}, only persons 3 and 7 are selected, and only if they
			// still exist.
			terceirosTextBox.ItensSelecionados = RadarInstance.TemEmpresaAberta
				? new ELDETEC.Radar.Biz.TerceiroBiz(RadarInstance.EmpresaAtual).Busca(terceirosTextBox.Filtro).Where(t => codigos.Contains((ushort)t.Codigo)).Cast<TerceiroBase>().ToList() : null;
			trimestralCheckBox.Checked = filtro.RecolhimentoTrimestral;
		}

		/// <summary>The competência, the dates and a third party are given; else a message says which is missing and the field takes the focus.</summary>
		public bool EhControleValido()
		{
			// The first empty field wins, checked in screen order: competência, date of issue,
			// date of payment, then third parties. A MinValue date or competência counts as empty.
			Control falta = competenciaTextBox.Competencia == Competencia.MinValue ? competenciaTextBox
				: dataEmissaoTextBox.Data == DateTime.MinValue ? dataEmissaoTextBox
				: dataPagamentoTextBox.Data == DateTime.MinValue ? dataPagamentoTextBox
				: Terceiros.Length == 0 ? (Control)terceirosTextBox : null;
			if (falta == null)
				return true;
			string campo = falta == competenciaTextBox ? "A competência" : falta == dataEmissaoTextBox ? "A data de emissão" : falta == dataPagamentoTextBox ? "A data de pagamento" : "O terceiro";
			// The word ending agrees with the field: "O terceiro" gets "o.", the others get "a.",
			// giving for example "A data de pagamento deve ser informada."
			MessageBox.Show(FindForm(), campo + " deve ser informad" + (falta == terceirosTextBox ? "o." : "a."), "GPS Facultativo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			((SelecaoLeiauteForm)FindForm()).SetFocusIn(falta);
			return false;
		}

		public void SetFocusInCompetencia()
		{
			((SelecaoLeiauteForm)FindForm()).SetFocusIn(competenciaTextBox);
		}

		public void SetFocusInDataEmissao()
		{
			((SelecaoLeiauteForm)FindForm()).SetFocusIn(dataEmissaoTextBox);
		}
	}
}
