using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The choice of a model of the notice of dismissal's documents (sigla APF, or AVP for its reports).</summary>
	public class SelecaoLeiauteAvisoPrevioForm : SelecaoLeiauteForm
	{
		private readonly string siglaFuncao;

		/// <param name="selecaoFuncionarios">The window picks the employees (Folha's reports); FPAviso's list gives them.</param>
		/// <param name="tabModelos">The window shows the models to choose.</param>
		public SelecaoLeiauteAvisoPrevioForm(bool selecaoFuncionarios, bool tabModelos, string siglaFuncao)
		{
			this.siglaFuncao = siglaFuncao;
			SelecaoFuncionarios = selecaoFuncionarios;
			TabModelos = tabModelos;
			if (selecaoFuncionarios)
			{
				// Folha's reports pick the employees beside the models (the list of models keeps its width as the window grows).
				System.Windows.Forms.Control modelos = Controls["modelosListBox"];
				modelos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
				SelecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.None;
				SelecaoFuncionariosControl.Location = new System.Drawing.Point(ClientSize.Width, 12);
				SelecaoFuncionariosControl.Size = new System.Drawing.Size(360, modelos.Height);
				ClientSize = new System.Drawing.Size(ClientSize.Width + 372, ClientSize.Height);
				Controls.Add(SelecaoFuncionariosControl);
			}
		}

		/// <summary>The employees checked (Folha's reports; none when the window lists none); set: checked again (a stored filter).</summary>
		public ELDETEC.Radar.Folha.Biz.Relatorio.FiltroDocumentoAvisoPrevio Filtro
		{
			get { return new ELDETEC.Radar.Folha.Biz.Relatorio.FiltroDocumentoAvisoPrevio { IdsFuncionarios = SelecaoFuncionarios ? SelecaoFuncionariosControl.Selecionados : new uint[0] }; }
			set { SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios; }
		}

		public bool SelecaoFuncionarios { get; private set; }

		public bool TabModelos { get; private set; }

		public override void AdicionaTipoLeiaute()
		{
			AdicionaTipoLeiaute(new TipoLeiaute(Modulo.FolhaPagamento, siglaFuncao, "Aviso Prévio"));
		}
	}
}
