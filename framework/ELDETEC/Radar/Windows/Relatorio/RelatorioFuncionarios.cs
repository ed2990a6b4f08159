using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The documents of employees that Folha and Ponto share: each opens its window, offering the layouts of the
	/// module that issues it, and writes the document of the choice in the background.
	/// </summary>
	public static class RelatorioFuncionarios
	{
		/// <summary>Writes a document of employees of the module for the parameters, in the layout's model chosen.</summary>
		public delegate void GeraRelatorioFuncionarioEventHandler(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros,
			SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar);

		/// <summary>The informative report of the people of a register (employees, self-employed, third parties of labour claims).</summary>
		public static void FazRelatorioInformativos(string titulo, TipoCadastroEmpregado tipoCadastroEmpregado)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(RadarInstance.Modulo, "INF", titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteFuncionarioInformativosForm form = new SelecaoLeiauteFuncionarioInformativosForm(tipoCadastroEmpregado);
			form.AdicionaTipoLeiaute(RadarInstance.Modulo);
			Executa(form, titulo, "Não foi possível emitir o informativo.", () =>
			{
				DocumentoFuncionarioInformativos documento = new DocumentoFuncionarioInformativos(form.Filtro);
				return () => RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
			});
		}

		/// <summary>The employees' documents (DOC), in the module's layouts.</summary>
		public static void FazRelatorioDocumentos(Modulo modulo, string titulo)
		{
			SelecaoLeiauteFuncionarioRelacoesForm form = new SelecaoLeiauteFuncionarioRelacoesForm(true);
			form.AdicionaTipoLeiaute(DocumentoFuncionarioDocumentos.GetTiposLeiaute(modulo));
			Executa(form, titulo, "Não foi possível emitir os documentos dos empregados.", () =>
			{
				DocumentoFuncionarioBase.Parametros parametros = form.Filtro;
				SelecaoLeiauteForm.LeiauteSelecionado selecionado = form.Selecionados[0];
				return () => DocumentoFuncionarioDocumentos.Gera(modulo, parametros, selecionado.TipoLeiaute, selecionado.Modelo, true);
			});
		}

		/// <summary>The employees' labels (ETQ) of those admitted in a period, in the module's layouts.</summary>
		public static void FazRelatorioEtiquetas(Modulo modulo, string titulo)
		{
			SelecaoLeiauteEtiquetasForm form = new SelecaoLeiauteEtiquetasForm();
			form.AdicionaTipoLeiaute(DocumentoEtiquetas.GetTiposLeiaute(modulo));
			Executa(form, titulo, "Não foi possível emitir as etiquetas dos empregados.", () =>
			{
				DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros { IdsFuncionarios = form.FuncionariosSelecionados };
				DocumentoEtiquetas.FiltroEtiqueta filtro = form.Filtro;
				SelecaoLeiauteForm.LeiauteSelecionado selecionado = form.Selecionados[0];
				return () => DocumentoEtiquetas.Gera(parametros, filtro, selecionado.TipoLeiaute, selecionado.Modelo);
			});
		}

		/// <summary>The relations of employees (FNR) and the relations per employee (FRE), in the module's layouts.</summary>
		public static void FazRelatorioRelacoes(Modulo modulo, string titulo)
		{
			SelecaoLeiauteFuncionarioRelacoesForm form = new SelecaoLeiauteFuncionarioRelacoesForm(true);
			form.AdicionaTipoLeiaute(modulo, "FNR", TipoModelador.WK_ModeladorTexto, "Leiaute de Texto Relações");
			form.AdicionaTipoLeiaute(modulo, "FNR", TipoModelador.WK_ModeladorImpressao, "Leiaute de Impressão Relações");
			form.AdicionaTipoLeiaute(modulo, "FRE", TipoModelador.WK_ModeladorImpressao, "Leiaute de Impressão Relações Por Empregado");
			Executa(form, titulo, "Não foi possível emitir a relação dos empregados.", () =>
			{
				DocumentoFuncionarioBase.Parametros parametros = form.Filtro;
				SelecaoLeiauteForm.LeiauteSelecionado selecionado = form.Selecionados[0];
				if (selecionado.TipoLeiaute.Funcao == "FNR")
					return () => DocumentoFuncionarioRelacoes.Gera(modulo, parametros, selecionado.TipoLeiaute, selecionado.Modelo, true);
				return () => DocumentoRelacoes_FRE.Gera(modulo, parametros, selecionado.TipoLeiaute, selecionado.Modelo, true);
			});
		}

		/// <summary>
		/// Shows the window (with its title) until it is cancelled, again after each document while Manter filtro
		/// ativado is checked. On OK, gera reads the window and gives the writing, which runs on a pool thread while
		/// the window's thread keeps pumping messages; a consistency error shows its message.
		/// </summary>
		public static void Executa(SelecaoLeiauteForm form, string titulo, string erro, Func<Action> gera)
		{
			Form principal = RadarWinApp.Current.MainForm;
			if (principal != null)
				principal.Cursor = Cursors.WaitCursor;
			try
			{
				using (form)
				{
					form.Text = titulo;
					do
					{
						try
						{
							if (form.ShowDialog(principal) != DialogResult.OK)
								return;
							Action escreve = gera();
							IAsyncResult resultado = escreve.BeginInvoke(null, null);
							while (!resultado.IsCompleted)
								Application.DoEvents();
							escreve.EndInvoke(resultado);
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(principal, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException(erro, ex);
						}
					} while (form.ManterFiltroAtivado);
				}
			}
			finally
			{
				if (principal != null)
					principal.Cursor = Cursors.Default;
			}
		}
	}
}
