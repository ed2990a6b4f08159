using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorios
{
	/// <summary>
	/// The leaves' documents of a module that names itself (Ponto's Afastamentos > Documentos): the module's own
	/// layouts of the leaves (AFA), printed or as a text document, written as the module's. Folha's menu has its
	/// own window (RelatorioAfastamentosCAT), which adds the CAT, the death notice and the sickness benefit.
	/// </summary>
	public static class RelatorioAfastamentos
	{
		public static void FazRelatorioAfastamentoDocumentos(Modulo modulo, string titulo)
		{
			Form principal = RadarWinApp.Current.MainForm;
			principal.Cursor = Cursors.WaitCursor;
			try
			{
				using (SelecaoLeiauteAfastamentoDocumentoForm selecao = new SelecaoLeiauteAfastamentoDocumentoForm(TipoModelador.WKReport, true))
				{
					selecao.Text = titulo;
					selecao.AdicionaTipoLeiaute(modulo, "AFA", TipoModelador.WKReport, "Leiaute de Impressão Afastamentos");
					selecao.AdicionaTipoLeiaute(modulo, "AFA", TipoModelador.WKReportDocumento, "Leiaute de Texto Afastamentos");
					while (selecao.ShowDialog(principal) == DialogResult.OK)
					{
						SelecaoLeiauteForm.LeiauteSelecionado selecionado = selecao.Selecionados[0];
						TipoLeiaute tipo = selecionado.TipoLeiaute;
						IGeradorLeiaute gerador = tipo.TipoModelador == TipoModelador.WKReportDocumento
							? (IGeradorLeiaute)new GeradorDocumentos(tipo.Modulo, tipo.Funcao, tipo.Descricao)
							: new GeradorLeiautes(tipo.Modulo, tipo.Funcao, tipo.Descricao);
						try
						{
							DocumentoAfastamentos.Gera(gerador, modulo, selecao.GetFiltroParaRelatorio(), selecionado.Modelo, true);
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(principal, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						if (!selecao.ManterFiltroAtivado)
							break;
					}
				}
			}
			finally
			{
				principal.Cursor = Cursors.Default;
			}
		}
	}
}
