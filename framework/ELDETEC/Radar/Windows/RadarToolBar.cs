using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The tool bar of a module: the standard buttons, each running a command of its RadarCommandList.
	/// </summary>
	public class RadarToolBar : ToolBar
	{
		private readonly Dictionary<ToolBarButton, Command> comandos = new Dictionary<ToolBarButton, Command>();
		private RadarCommandList radarCommandList;

		private readonly ToolBarButton abreEmpresaToolBarButton = Botao("Abrir", "Abrir empresa");
		private readonly ToolBarButton fechaEmpresaToolBarButton = Botao("Fechar", "Fechar empresa");
		private readonly ToolBarButton imprimirToolBarButton = Botao("Imprimir", "Imprimir a lista");
		private readonly ToolBarButton recortarToolBarButton = Botao("Recortar", "Recortar");
		private readonly ToolBarButton copiarToolBarButton = Botao("Copiar", "Copiar");
		private readonly ToolBarButton colarToolBarButton = Botao("Colar", "Colar");
		private readonly ToolBarButton acoesSeparatorToolBarButton = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
		private readonly ToolBarButton incluirToolBarButton = Botao("Incluir", "Incluir registro");
		private readonly ToolBarButton excluirToolBarButton = Botao("Excluir", "Excluir registro");
		// Alterar has no standard command: it stays hidden unless a window shows it.
		private readonly ToolBarButton alterarToolBarButton = new ToolBarButton { Text = "Alterar", ToolTipText = "Alterar registro", Visible = false };
		private readonly ToolBarButton limparToolBarButton = Botao("Limpar", "Limpar os campos");
		private readonly ToolBarButton atualizarToolBarButton = Botao("Atualizar", "Atualizar");
		private readonly ToolBarButton filtroToolBarButton = Botao("Filtro", "Filtrar a lista");
		private readonly ToolBarButton localizarToolBarButton = Botao("Localizar", "Localizar na lista");
		private readonly ToolBarButton sobreToolBarButton = Botao("Sobre", "Sobre o programa");

		public RadarToolBar()
		{
			// A click on the bar leaves the focus in the window's field (Mono's bar would take it),
			// so that Recortar, Copiar and Colar act on that field.
			SetStyle(ControlStyles.Selectable, false);
			TextAlign = ToolBarTextAlign.Right;
			// The modules add the images of their own buttons.
			ImageList = new ImageList();
			Buttons.AddRange(new ToolBarButton[] {
				abreEmpresaToolBarButton, fechaEmpresaToolBarButton, imprimirToolBarButton, Separador(),
				recortarToolBarButton, copiarToolBarButton, colarToolBarButton, acoesSeparatorToolBarButton,
				incluirToolBarButton, alterarToolBarButton, excluirToolBarButton, limparToolBarButton, Separador(),
				atualizarToolBarButton, filtroToolBarButton, localizarToolBarButton, Separador(),
				sobreToolBarButton });
		}

		public ToolBarButton AbreEmpresaToolBarButton { get { return abreEmpresaToolBarButton; } }

		public ToolBarButton FechaEmpresaToolBarButton { get { return fechaEmpresaToolBarButton; } }

		public ToolBarButton ExcluirToolBarButton { get { return excluirToolBarButton; } }

		public ToolBarButton IncluirToolBarButton { get { return incluirToolBarButton; } }

		/// <summary>The button of Alterar (hidden unless the window shows it).</summary>
		public ToolBarButton AlterarToolBarButton { get { return alterarToolBarButton; } }

		public ToolBarButton LimparToolBarButton { get { return limparToolBarButton; } }

		public ToolBarButton SobreToolBarButton { get { return sobreToolBarButton; } }

		public ToolBarButton LocalizarToolBarButton { get { return localizarToolBarButton; } }

		public ToolBarButton ImprimirToolBarButton { get { return imprimirToolBarButton; } }

		public ToolBarButton FiltroToolBarButton { get { return filtroToolBarButton; } }

		public ToolBarButton AcoesSeparatorToolBarButton { get { return acoesSeparatorToolBarButton; } }

		/// <summary>The button of Gerar pendência eSocial (null until HabilitarGeracaoPendenciaseSocial).</summary>
		public ToolBarButton GerarPendenciaeSocialButton { get; private set; }

		/// <summary>The button of Eventos eSocial (null until HabilitarVisualizacaoEventoseSocial).</summary>
		public ToolBarButton VisualizarEventoseSocialButton { get; private set; }

		/// <summary>Adds the button of Gerar pendência eSocial, whose command the form binds.</summary>
		public void HabilitarGeracaoPendenciaseSocial()
		{
			if (GerarPendenciaeSocialButton != null)
				return;
			GerarPendenciaeSocialButton = Botao("Pendência eSocial", "Gerar pendência eSocial");
			Buttons.Add(GerarPendenciaeSocialButton);
		}

		/// <summary>Adds the button of Eventos eSocial, running the list's VisualizarEventosCommand.</summary>
		public void HabilitarVisualizacaoEventoseSocial()
		{
			if (VisualizarEventoseSocialButton != null)
				return;
			VisualizarEventoseSocialButton = Botao("Eventos eSocial", "Exibir os eventos do eSocial");
			Buttons.Add(VisualizarEventoseSocialButton);
			if (radarCommandList != null)
				comandos[VisualizarEventoseSocialButton] = radarCommandList.VisualizarEventosCommand;
		}

		/// <summary>The button that opens an incident for the window's record (null until HabilitarIntegracaoOcorrencia).</summary>
		public ToolBarButton IntegracaoOcorrenciaButton { get; private set; }

		/// <summary>
		/// Adds the button that opens an incident (AberturaOcorrenciaForm) for the record of the
		/// window registered with the incident integration; enabled while that window has a company.
		/// </summary>
		public void HabilitarIntegracaoOcorrencia()
		{
			if (IntegracaoOcorrenciaButton != null)
				return;
			IntegracaoOcorrenciaButton = Botao("Ocorrência", "Abrir ocorrência");
			Buttons.Add(IntegracaoOcorrenciaButton);
			comandos[IntegracaoOcorrenciaButton] = ocorrenciaCommand;
			ocorrenciaCommand.CommandExecute += (s, e) => AberturaOcorrenciaForm.Abre(FindForm());
			ocorrenciaCommand.CommandUpdate += (s, e) => e.Enabled = AberturaOcorrenciaForm.PodeAbrir();
		}

		private readonly Command ocorrenciaCommand = new Command();

		/// <summary>Closes the incident buttons off from the window's own with a separator.</summary>
		public void HabilitarSeparadorFimIntegracaoOcorrencia()
		{
			Buttons.Add(Separador());
		}

		/// <summary>
		/// The command list whose standard commands the buttons run.
		/// </summary>
		public RadarCommandList RadarCommandList
		{
			get { return radarCommandList; }
			set
			{
				radarCommandList = value;
				comandos.Clear();
				if (IntegracaoOcorrenciaButton != null)
					comandos[IntegracaoOcorrenciaButton] = ocorrenciaCommand;
				if (value == null)
					return;
				comandos[abreEmpresaToolBarButton] = value.AbreEmpresaCommand;
				comandos[fechaEmpresaToolBarButton] = value.FechaEmpresaCommand;
				comandos[imprimirToolBarButton] = value.ImprimirCommand;
				comandos[recortarToolBarButton] = value.RecortarCommand;
				comandos[copiarToolBarButton] = value.CopiarCommand;
				comandos[colarToolBarButton] = value.ColarCommand;
				comandos[incluirToolBarButton] = value.IncluirCommand;
				comandos[excluirToolBarButton] = value.ExcluirCommand;
				comandos[limparToolBarButton] = value.LimparCommand;
				comandos[atualizarToolBarButton] = value.AtualizarCommand;
				comandos[filtroToolBarButton] = value.FiltroCommand;
				comandos[localizarToolBarButton] = value.LocalizarCommand;
				comandos[sobreToolBarButton] = value.SobreCommand;
			}
		}

		/// <summary>Enables each button as its command's Update says.</summary>
		internal void AtualizaBotoes()
		{
			foreach (KeyValuePair<ToolBarButton, Command> par in comandos)
			{
				bool habilitado = par.Value.Update().Enabled;
				if (par.Key.Enabled != habilitado)
					par.Key.Enabled = habilitado;
			}
		}

		/// <summary>The button no longer runs the bar's own command (the command list binds it).</summary>
		internal void Desvincula(ToolBarButton botao)
		{
			comandos.Remove(botao);
		}

		protected override void OnButtonClick(ToolBarButtonClickEventArgs e)
		{
			base.OnButtonClick(e);
			Command comando;
			if (comandos.TryGetValue(e.Button, out comando))
				comando.Execute();
			else if (radarCommandList != null)
				radarCommandList.Executa(e.Button);
		}

		/// <summary>
		/// Mono's Buttons.Insert leaves the button out of the bar (no parent, no place): the
		/// buttons are added again, in their order, when the bar is made.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			ToolBarButton[] botoes = new ToolBarButton[Buttons.Count];
			((System.Collections.ICollection)Buttons).CopyTo(botoes, 0);
			if (Array.Exists(botoes, b => b.Parent == null))
			{
				Buttons.Clear();
				Buttons.AddRange(botoes);
			}
			base.OnHandleCreated(e);
		}

		private static ToolBarButton Botao(string texto, string dica)
		{
			return new ToolBarButton { Text = texto, ToolTipText = dica };
		}

		private static ToolBarButton Separador()
		{
			return new ToolBarButton { Style = ToolBarButtonStyle.Separator };
		}
	}
}
