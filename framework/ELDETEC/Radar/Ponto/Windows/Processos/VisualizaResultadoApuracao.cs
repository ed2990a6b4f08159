/*
 * Shows one information message box with the period of an apuração, the number of employees it
 * calculated and the total of their calculated days. A null result or a null list shows nothing.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Ponto.Biz;

namespace ELDETEC.Radar.Ponto.Windows.Processos
{
	/// <summary>Shows what an apuração gave: its days and how many employees it calculated.</summary>
	public static class VisualizaResultadoApuracao
	{
		public static void ExibeResultadoApuracao(IWin32Window owner, ResultadoApuracao resultado)
		{
			if (resultado == null || resultado.FuncionariosApurados == null)
				return;
			string periodo = string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}", resultado.FuncionariosApurados.InicioApuracao, resultado.FuncionariosApurados.FinalApuracao);
			// The day count sums DiasApurados over every employee, so one day counts once per
			// employee.
			string texto = string.Format("Apuração de {0} concluída: {1} empregado(s) apurado(s), {2} dia(s).", periodo,
				resultado.FuncionariosApurados.Count, resultado.FuncionariosApurados.Sum(f => f.DiasApurados.Count));
			MessageBox.Show(owner, texto, "Apurações", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
