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
		}

		public bool SelecaoFuncionarios { get; private set; }

		public bool TabModelos { get; private set; }

		public override void AdicionaTipoLeiaute()
		{
			AdicionaTipoLeiaute(new TipoLeiaute(Modulo.FolhaPagamento, siglaFuncao, "Aviso Prévio"));
		}
	}
}
