/*
 * Handles MainForm's menu commands in pairs of CommandExecute and CommandUpdate handlers. Most
 * Execute handlers launch an external Radar executable under the Folha or Empresarial module. The
 * others either open a report, passing the clicked menu item's path, or open the Coderp export
 * dialog or the Power BI panel. Update handlers set e.Enabled: they need an open company and, for
 * most commands, a permission flag. Each flag is read from permissoesFolha, permissoesEmpresarial
 * or permissoesEmpresarialRH, using the enum value cast to int as the index. Report handlers catch
 * WKConsistenciaException and show its message, so a consistency error does not leave the handler.
 */
namespace Folha {
	using System;
	using System.Windows.Forms;
	using WK;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Windows;
	using WK.Windows.Forms;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Folha.Objetos;
	using ELDETEC.Radar.Folha.Biz;

	////////////////////////////////////////////////////////////////
	/// <summary>
	/// Físico membro da classe <see cref="Folha.MainForm"/>.
	/// </summary>
	////////////////////////////////////////////////////////////////
	public partial class MainForm : RadarDataForm {
		/// <summary>
		/// Like the other ExecutaProgramaRadar handlers here, this passes only the module and the
		/// executable name.
		/// </summary>
		private void cadastroAdministrativosJudiciaisCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPPaj.exe");
		}
		private void cadastroAdministrativosJudiciaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// The && short-circuits, so the permission array is read only when a company is open.
			// Either the general flag or its Cli variant is enough to enable the command. Each
			// index is an enum value cast to int and must fall inside the array, or reading it
			// throws.
			e.Enabled = RadarInstance.TemEmpresaAberta && (permissoesFolha[(int)Permissao.AdmJus] || permissoesFolha[(int)Permissao.AdmJusCli]);
		}
		private void cadastroTrabalhistasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPProcTrab.exe");
		}
		private void cadastroTrabalhistasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && (permissoesFolha[(int)Permissao.Trabalhista] || permissoesFolha[(int)Permissao.TrabalhistaCli]);
		}
		private void cadastroVerbasProcessuaisCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPVerbasProc.exe");
		}
		private void cadastroVerbasProcessuaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && (permissoesFolha[(int)Permissao.VerbaProcessual] || permissoesFolha[(int)Permissao.VerbaProcessualCli]);
		}
		private void cadastroCadastroJuridicoCommand_CommandExecute(object sender, EventArgs e) {
			// This launch uses the Empresarial module rather than Folha, and its enable rule reads
			// permissoesEmpresarial instead of permissoesFolha.
			RadarWinApp.ExecutaProgramaRadar(ELDETEC.Radar.Modulo.Empresarial, "DFCPAJ.exe");
		}
		private void cadastroCadastroJuridicoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarial[(int)Permissao.EmpCadPai];
		}

		private void relatoriosPowerBIcommand_CommandExecute(object sender, EventArgs e) {
			// The company, user id and session number all come from the current company context.
			// The matching Update handler enables this command only while a company is open.
			var p = RadarInstance.EmpresaAtual;
			RadarInterop.OnPainelPowerBI(p.Empresa, p.IdUsuario, p.NumeroSessao);
		}

		private void relatoriosPowerBIcommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void cadastroCNABHolerite400Command_CommandExecute(object sender, EventArgs e) {
			// Unlike the other launches, this one also passes the parameters that
			// BaseForm.GetParametros builds from four strings, kept in the order given.
			RadarWinApp.ExecutaProgramaRadar(ELDETEC.Radar.Modulo.Empresarial, "FNCCNB.exe", BaseForm.GetParametros<string>("C", "8", "O", "FP"));
		}
		private void eSocialMensageriaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesFolha[(int)Permissao.MsgEsocial];
		}
		private void relOperCentrosCustosCommand_CommandExecute(object sender, EventArgs e) {
			try {
				// The sender is cast to MenuItem, so this handler must be wired to a menu item or
				// the cast throws; the item's menu path is handed to the report. Only
				// WKConsistenciaException is turned into a message box, and any other exception
				// propagates out of the handler.
				ELDETEC.Radar.Windows.Relatorio.RelatorioCentrosCustos.FazRelatorioCentrosCustos(ControlHelper.GetMenuItemPath((MenuItem)sender));
			} catch (WKConsistenciaException err) {
				MessageBox(err.Message);
			}
		}
		private void relOperCentrosCustosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void relatoriosRescAvisoPrevioInformativosCommand_CommandExecute(object sender, EventArgs e) {
			try {
				// This follows the same pattern as the cost-centre report: the menu path goes in,
				// and consistency errors are shown as a message.
				Folha.Relatorios.RelatorioAvisoPrevio.FazRelatorioAvisoPrevioInformativo(ControlHelper.GetMenuItemPath((MenuItem)sender));
			} catch (WKConsistenciaException err) {
				MessageBox(err.Message);
			}
		}
		private void cadastroEventoseSocialIncidenciasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPEvento.exe");
		}
		private void cadastroEventoseSocialIncidenciasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// The events command and the tables command share this rule: either the Evento or the
			// Incidencias flag in permissoesEmpresarialRH enables them.
			e.Enabled = RadarInstance.TemEmpresaAberta && (permissoesEmpresarialRH[(int)PermissaoRH.Evento] || permissoesEmpresarialRH[(int)PermissaoRH.Incidencias]);
		}
		private void cadastroEventoseSocialTabelasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPTabela.exe");
		}
		private void cadastroEventoseSocialTabelasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && (permissoesEmpresarialRH[(int)PermissaoRH.Evento] || permissoesEmpresarialRH[(int)PermissaoRH.Incidencias]);
		}
		private void relatorioseSocialRelacaoEventosEnviadosCommand_CommandExecute(object sender, EventArgs e) {
			try {
				// Each eSocial report handler repeats the same try/catch shape, so a new report
				// added here should keep both the MenuItem cast and the catch.
				Folha.Relatorios.RelatorioRelacaoEventoseSocial.FazRelatorioRelacaoEventoseSocial(ControlHelper.GetMenuItemPath((MenuItem)sender));
			} catch (WKConsistenciaException err) {
				MessageBox(err.Message);
			}
		}
		private void relatorioseSocialRelacaoINSSFolhaXeSocialCommand_CommandExecute(object sender, EventArgs e) {
			try {
				Folha.Relatorios.RelatorioRelacaoINSSFolhaXeSocial.FazRelatorioRelacaoINSSFolhaXeSocial(ControlHelper.GetMenuItemPath((MenuItem)sender));
			} catch (WKConsistenciaException err) {
				MessageBox(err.Message);
			}
		}
		private void relatorioseSocialBaseINSSFolhaXeSocialS5001Command_CommandExecute(object sender, EventArgs e) {
			try {
				Folha.Relatorios.RelatorioBaseINSSFolhaXeSocialS5001.FazRelatorioBaseINSSFolhaXeSocialS5001(ControlHelper.GetMenuItemPath((MenuItem)sender));
			} catch (WKConsistenciaException err) {
				MessageBox(err.Message);
			}
		}
		private void relatoriosOperEmprConvocacaoIntermitenteCommand_CommandExecute(object sender, EventArgs e) {
			try {
				Folha.Relatorios.RelatorioConvocacaoIntermitente.FazRelatorioConvocacaoIntermitente(ControlHelper.GetMenuItemPath((MenuItem)sender));
			} catch (WKConsistenciaException err) {
				MessageBox(err.Message);
			}
		}
		private void movimentosConvocacaoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPConvocacao.exe");
		}
		private void movimentosConvocacaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesFolha[(int)Permissao.Convocacao];
		}
		private void relatoriosLegaCoderpCommand_CommandExecute(object sender, EventArgs e) {
			try {
				// The using block disposes the dialog once ShowDialog returns, and also when
				// ShowDialog throws. Unlike the other report handlers, this one passes no menu
				// path.
				using (var form = new ELDETEC.Radar.Folha.Windows.Relatorios.ExportacaoCoderpForm()) {
					form.ShowDialog();
				}

			} catch (WKConsistenciaException err) {
				MessageBox(err.Message);
			}
		}
		private void cadastroGrupoEmpresasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(ELDETEC.Radar.Modulo.Empresarial, "DFGrpEmp.exe");
		}
		private void cadastroGrupoEmpresasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarialRH[(int)PermissaoRH.GrupoEmpresa];
		}
		private void cadastroSoftwareHouseCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFSoftHouse.exe");
		}
		private void cadastroSoftwareHouseCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// The operands are in the opposite order here, so the permission flag is read before
			// the open-company check. The array is therefore read even when no company is open.
			e.Enabled = permissoesEmpresarial[(int)Permissao.SoftHouse] && RadarInstance.TemEmpresaAberta;
		}
		private void cadastroCoeficienteJAMFGTSCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e) {
			// As with the software house command, the permission array is read first, whether or
			// not a company is open.
			e.Enabled = permissoesFolha[(int)Permissao.IndicesFGTS] && RadarInstance.TemEmpresaAberta;
		}
		private void cadastroCoeficienteJAMFGTSCommand_CommandExecute(object sender, System.EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPIndiceFGTS.exe");
		}
		private void movimentosReceitaBrutaCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPRecBruta.exe");
		}
		private void movimentosReceitaBrutaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesFolha[(int)Permissao.ReceitaBruta];
		}
		private void movimentosContribuicaoSubstituidaCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPContSub.exe");
		}
		private void movimentosContribuicaoSubstituidaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesFolha[(int)Permissao.ContSubst];
		}
		private void eSocialSOCCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPSOC.exe");
		}
		private void eSocialSOCCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesFolha[(int)Permissao.SOC];
		}
	}
}
