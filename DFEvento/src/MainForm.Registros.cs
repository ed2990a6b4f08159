using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz.Comparers;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace DFEvento
{
	/// <summary>
	/// The members of MainForm that show and read back a pay item, start a company, handle OK,
	/// draw the list's cells and serve the buttons of the main tab.
	/// </summary>
	internal sealed partial class MainForm
	{
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// A new company: the lists of bonds, situations, payrolls and salaries, the system table
		/// for the Rubr. Sistema column, and the items of the list.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			vinculos = Editor.VinculoBiz.Busca().ToDictionary(v => v.Id, v => v.ToString());
			situacoes = Descricoes<TipoSituacao>();
			folhas = Descricoes<TipoFolha>();
			folhas.Remove(TipoFolha.Nenhum);
			salarios = Descricoes<TipoSalario>();
			eventoComparer = new EventoComparer();
			eventosSistema = Editor.EventoBiz.Busca(true).ToDictionary(x => x.Id, x => x);
			Editor.Atualiza();

			wkGrid.DataSource = (IList)Editor.DataSource;
			SetDataSourceFiltro();
			Editor.OnInclusao();
			wkGrid.Reload();
		}

		private static Dictionary<T, string> Descricoes<T>()
		{
			// Names that share a value are listed once.
			return Enum.GetValues(typeof(T)).Cast<T>().Distinct().ToDictionary(t => t, t => EnumHelper.GetDescricao((Enum)(object)t));
		}

		/// <summary>
		/// The hours a pay item counts are the time keeping's: chosen (and required) only with Ponto.
		/// </summary>
		private void ConfiguraTelaDependendoURLDinamica()
		{
			tipoHorasComboBox.Enabled = PossuiPonto;
			tipoHorasCustomValidator.Enabled = PossuiPonto;
		}

		/// <summary>One more than the greatest code of the table edited (1 when it is empty).</summary>
		private ushort ProximoCodigo()
		{
			Evento[] eventos = Editor.EventoBiz.Busca(TabelaEditar);
			return (ushort)(eventos.Length == 0 ? 1 : eventos.Max(x => x.Codigo) + 1);
		}

		#region Mostra e recupera
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			mostrandoRegistro = true;
			try
			{
				// okButton_Click unbinds one of the two code boxes before saving.
				formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
				formDataBinder.SetBindProperty(novoCodigoTextBox, "Codigo");
				formDataBinder.Mostra(e.Registros);
				Evento evento = (Evento)e.Registros[0].Editado;

				Evento.HistoricoEvento historico = evento.GetHistoricoData(DateTimeHelper.Today);
				reativarApartirTextBox.Data = historico != null && historico.Ativar ? historico.DataHistorico : DateTime.MinValue;

				acumuladoresGrid.DataSource = evento.GetAcumuladores();
				acumuladoresGrid.Reload();
				acumulPersonalizadosGrid.DataSource = evento.GetAcumuladoresPersonalizados();
				acumulPersonalizadosGrid.Reload();
				situacoesGrid.DataSource = evento.GetSituacoesBase();
				situacoesGrid.Reload();
				acumuladoresItensEditor.OnInclusao();
				acumulItensEditor.OnInclusao();
				situacoesBaseItensEditor.OnInclusao();
				baseCalculoEventoUserControl.BasesCalculoEvento = evento.GetBasesCalculo();

				adicionalTextBox.ObjetosSelecionados = evento.IdsAdicionais.Length > 0 ? GetListaAdicionais(evento.IdsAdicionais) : null;
				descricaoAtual = Editor.GetRegraDescricao(evento);
				regraLabel.Text = descricaoAtual == null ? string.Empty : descricaoAtual.Nome;
				if (descricaoAtual != null)
					ConfiguraCamposAdicionalMedia(descricaoAtual.TipoMedia, descricaoAtual.TipoAdicional, descricaoAtual.Grupo);
				else
					ConfiguraCamposAdicionalMedia(TipoMedia.NaoAplica, TipoAdicional.NaoAplica, TipoGrupoRegra.NaoAplica);
				valorTextBox.ReadOnly = descricaoAtual == null || (!descricaoAtual.HabilitarCampoValor && descricaoAtual.Grupo != TipoGrupoRegra.PorEstimativa && descricaoAtual.Grupo != TipoGrupoRegra.RendimentoPorTempo);

				MostraLista(vinculos, evento.GetVinculos(), vinDispoListBox, vinSelecListBox, vinCheckBox);
				MostraLista(situacoes, evento.GetSituacoes(), sitDispoListBox, sitSelecListBox, sitCheckBox);
				MostraLista(folhas, evento.GetTiposFolhas(), folDispoListBox, folSelecListBox, folCheckBox);
				MostraLista(salarios, evento.GetTiposSalarios(), salDispoListBox, salSelecListBox, salCheckBox);
				MostraLista(situacoes, evento.GetProporcionalizacoes(), propDispoListBox, propSelecListBox, null);

				// The code is typed on inclusion only; an item's code is changed in the new code box.
				codigoTextBox.Enabled = Editor.EmInclusao;
				codigoRequiredFieldValidator.Enabled = Editor.EmInclusao;
				novoCodigoTextBox.Enabled = !Editor.EmInclusao;
				novoCodigoRequiredFieldValidator.Enabled = !Editor.EmInclusao;
				if (Editor.EmInclusao)
				{
					wkGrid.Selections.Clear();
					if (evento.Codigo == 0)
						codigoTextBox.Text = ProximoCodigo().ToString();
					SetFocusInPrimeiroControle();
				}
			}
			finally
			{
				mostrandoRegistro = false;
			}
		}

		/// <summary>
		/// The texts of the item's values go to the selected list, the others to the available
		/// one; the check box (Desconsiderar) is usable only with something selected.
		/// </summary>
		private static void MostraLista<T>(Dictionary<T, string> textos, IEnumerable<T> doEvento, ListBox disponiveis, ListBox selecionados, CheckBox checkBox)
		{
			disponiveis.Items.Clear();
			selecionados.Items.Clear();
			if (textos == null)
				return;
			List<T> escolhidos = doEvento.ToList();
			foreach (KeyValuePair<T, string> par in textos)
				(escolhidos.Contains(par.Key) ? selecionados : disponiveis).Items.Add(par.Value);
			if (checkBox != null)
				checkBox.Enabled = selecionados.Items.Count > 0;
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
			Evento evento = (Evento)e.Registros[0].Editado;
			RecuperaEventoInativoReativo(evento);
			RecuperaFiltros(evento);
			RecuperaProporcionalizacoes(evento);
			foreach (BaseCalculoEvento baseCalculo in evento.GetBasesCalculo())
				evento.RemoveBaseCalculo(baseCalculo);
			foreach (BaseCalculoEvento baseCalculo in baseCalculoEventoUserControl.BasesCalculoEvento)
				evento.AdicionaBaseCalculo(baseCalculo);
			if (descricaoAtual != null)
				evento.GrupoRegra = descricaoAtual.Grupo;
		}
		#endregion

		/// <summary>
		/// Saves when every validator passes; the extra fields go to the save in its tag.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (!formValidator.IsValid)
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				// Both code boxes map to Codigo: on inclusion the first one gives it, otherwise
				// the new code box.
				if (Editor.EmInclusao)
					formDataBinder.SetBindProperty(novoCodigoTextBox, string.Empty);
				else
					formDataBinder.SetBindProperty(codigoTextBox, string.Empty);
				Editor.Recupera();
				Editor.Grava(CamposExtra.RecuperaDadosExtra());
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// A code typed on inclusion that an item already has opens that item.
		/// </summary>
		private void codigoTextBox_Validating(object sender, CancelEventArgs e)
		{
			ushort codigo;
			if (!Editor.EmInclusao || !ushort.TryParse(codigoTextBox.Text.Trim(), out codigo))
				return;
			object existente = ((IList)Editor.DataSource).Cast<Evento>().FirstOrDefault(x => x.Codigo == codigo);
			if (existente != null)
				Editor.EditaRegistros(new[] { existente }, true);
		}

		private void DesenhaItemsDoListBox(object sender, DrawItemEventArgs e)
		{
			ListBox listBox = (ListBox)sender;
			e.DrawBackground();
			if (e.Index >= 0)
				TextRenderer.DrawText(e.Graphics, listBox.GetItemText(listBox.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
			e.DrawFocusRectangle();
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// The columns without MappingName; Rubr. Sistema tells whether an item taken from the
		/// system table still matches it.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Evento evento = e.DataSource as Evento;
			if (evento == null)
				return;
			if (e.Column == codigoGridColumn)
				e.Style.Text = evento.Codigo.ToString();
			else if (e.Column == descricaoGridColumn)
				e.Style.Text = evento.Descricao;
			else if (e.Column == regraGridColumn)
				e.Style.Text = Editor.GetNomeRegra(evento);
			else if (e.Column == grupoGridColumn)
				e.Style.Text = evento.Regra == string.Empty ? string.Empty : EnumHelper.GetDescricao(evento.GrupoRegra);
			else if (e.Column == tipoGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(evento.Tipo);
			else if (e.Column == inativoGridColumn)
				e.Style.Text = evento.EventoInativo ? "Sim" : "Não";
			else if (e.Column == pisGridColumn)
				e.Style.Text = evento.TemAcumulador(TipoAcumulador.PIS) ? "Sim" : "Não";
			else if (e.Column == irrfGridColumn)
				e.Style.Text = evento.TemAcumulador(TipoAcumulador.IRRF) ? "Sim" : "Não";
			else if (e.Column == inssGridColumn)
				e.Style.Text = evento.INSSFolha ? "Sim" : "Não";
			else if (e.Column == fgtsGridColumn)
				e.Style.Text = evento.TemAcumulador(TipoAcumulador.FGTS1) ? "Sim" : "Não";
			else if (e.Column == divergenciaGridColumn)
			{
				Evento sistema;
				if (evento.IdPadrao == 0 || eventosSistema == null || !eventosSistema.TryGetValue(evento.IdPadrao, out sistema))
					e.Style.Text = "-";
				else if (eventoComparer.Equals(sistema, evento))
					e.Style.Text = "Igual";
				else
				{
					e.Style.Text = "Divergente";
					e.Style.TextColor = Color.Red;
				}
			}
		}

		/// <summary>
		/// Histórico: the dates the stored item became inactive or active again; the entries kept
		/// on OK replace the item's.
		/// </summary>
		private void buscaHistoricoEventosButton_Click(object sender, EventArgs e)
		{
			if (Editor.EmInclusao)
				return;
			Evento evento = (Evento)Editor.Selecionados[0].Editado;
			using (ListaHistoricoEventoForm form = new ListaHistoricoEventoForm(evento, PossuiFolha ? Modulo.Folha : Modulo.Ponto))
			{
				if (form.ShowDialog(this) != DialogResult.OK)
					return;
				foreach (Evento.HistoricoEvento historico in evento.GetHistoricos().Except(form.Historicos))
					evento.RemoveHistorioEvento(historico);
			}
			Evento.HistoricoEvento atual = evento.GetHistoricoData(DateTimeHelper.Today);
			inativoDesdeTextBox.Data = evento.InativoDesde;
			reativarApartirTextBox.Data = atual != null && atual.Ativar ? atual.DataHistorico : DateTime.MinValue;
		}

		/// <summary>
		/// Divergências: the differences between the stored item and the system table item it
		/// derives from; the corrections kept on OK are saved.
		/// </summary>
		private void diferencasButton_Click(object sender, EventArgs e)
		{
			Evento evento = Editor.EmInclusao ? null : (Evento)Editor.Selecionados[0].Inicial;
			if (evento == null || evento.IdPadrao == 0)
			{
				MessageBox("A rubrica não foi criada a partir da tabela de rubricas do sistema.");
				return;
			}
			using (DiferencasEventosForm form = new DiferencasEventosForm())
			{
				form.Modulo = PossuiFolha ? Modulo.Folha : Modulo.Ponto;
				form.MostraDiferencasEventos(evento.IdPadrao);
				if (form.ShowDialog(this) != DialogResult.OK)
					return;
				Evento corrigido = form.EventoUsuario;
				try
				{
					Editor.EventoBiz.Grava(ref corrigido);
				}
				catch (WKConsistenciaException ex)
				{
					MessageBox(ex.Message);
					return;
				}
			}
			Editor.Atualiza();
			SetDataSourceFiltro();
			wkGrid.Reload();
			object gravado = ((IList)Editor.DataSource).Cast<Evento>().FirstOrDefault(x => x.Id == evento.Id);
			Editor.EditaRegistros(new[] { gravado }, true);
		}
	}
}
