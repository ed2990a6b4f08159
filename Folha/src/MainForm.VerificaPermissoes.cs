/*
 * Fills three permission arrays of MainForm with one boolean per slot. Each value comes from
 * asking RadarPermissao.PossuiPermissao about a PermissaoAcesso that pairs a module with one
 * member of that module's permission enum. permissoesFolha is filled from Modulo.RadarFolha with
 * TipoPermissaoFolha, permissoesEmpresarial from Modulo.RadarEmpresarial with
 * TipoPermissaoEmpresarial, and permissoesEmpresarialRH from Modulo.ModuloEmpresarialRH with
 * TipoPermissaoEmpresarialRH. The arrays are fields of the form that this part only writes, so
 * code that reads them sees values for the current company only after VerificaPermissoes has run.
 */
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid ;

using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace Folha
{
	public partial class MainForm : RadarDataForm
	{
        /// <summary>
        /// Recomputes every permission slot for RadarInstance.EmpresaAtual, so menus read values
        /// for the company that is active now. Each slot is written with no reference to any other
        /// slot, so the lines can be reordered freely. Slots not written here keep whatever value
        /// they already held. Each array must be long enough for the highest index written to it:
        /// above 75 for permissoesFolha, above 184 for permissoesEmpresarial and above 36 for
        /// permissoesEmpresarialRH. Otherwise an IndexOutOfRangeException stops the method part
        /// way, and every later slot keeps its value from the previous company.
        /// </summary>
        private void VerificaPermissoes()
        {
            
            // Slot indices are positions the rest of the window reads. They do not follow the
            // order of the enum members, so changing an index here must be matched wherever that
            // slot is read.
            permissoesFolha[  1] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.True));
            // Company-level slots pair Modulo.RadarEmpresarial with a TipoPermissaoEmpresarial
            // member, as every permissoesEmpresarial line here does. Slots 4 to 7 and 11 are
            // skipped, so they keep whatever the array held before the call.
            permissoesEmpresarial[2]= RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso (Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.TabelasAuxiliares));
            permissoesEmpresarial[3] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.EmpresasUnidades));  
            permissoesEmpresarial[8] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.Pessoas));
            permissoesEmpresarial[9] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.RegimesFPASExcecoes));
            // Slot 10 reads TabelaIRRF and slot 12 reads TabelaINSS, and neither depends on the
            // other, so one of these options can be enabled while the other is disabled.
            permissoesEmpresarial[10] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.TabelaIRRF));
            permissoesEmpresarial[12] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.TabelaINSS));
            // Slots 25, 26 and 27 check TabelasAuxiliasRH, TabelasAuxiliasRHCRUD and
            // TabelasAuxiliasRHLOG separately. Nothing here makes 26 or 27 depend on 25, so each
            // can be true while the others are false.
            permissoesEmpresarial[25] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.TabelasAuxiliasRH));
            permissoesEmpresarial[26] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.TabelasAuxiliasRHCRUD));  
            permissoesEmpresarial[27] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.TabelasAuxiliasRHLOG));
            
            // The non-short-circuit | evaluates both PossuiPermissao calls even when the first
            // returns true. The slot is true if the user holds either permission, so one of the
            // two is enough to enable the option.
            permissoesEmpresarialRH[2] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.CargosFuncoes)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Cargos));              
            // Slot 33 is written between slots 2 and 5. The RH lines are not in index order, so
            // find a slot by its index, not by its position in the method.
            permissoesEmpresarialRH[33] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.FuncoesFolha)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Funcoes)); 
            // Example of the either-permission rule: a user who holds Generos but not GeneroSexual
            // gets false | true, so slot 5 is true.
            permissoesEmpresarialRH[5] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.GeneroSexual)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Generos));
            permissoesEmpresarialRH[7] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.EstadoCivil)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.EstadosCivis));
            permissoesEmpresarialRH[9] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.GrauInstrucao)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.GrausInstrucao));
            permissoesEmpresarialRH[11] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.MotivosDemissao)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.MotivosDemissoes));
            permissoesEmpresarialRH[20] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.ClassificacoesCBO)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.CBOsClassificacoes));
            // Slot 13 is set from CategoriasFuncionais or TipoVinculoCategoria, so holding only
            // TipoVinculoCategoria is enough to make it true.
            permissoesEmpresarialRH[13] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.CategoriasFuncionais)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.TipoVinculoCategoria));
            permissoesEmpresarialRH[18] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.TiposPIS)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.TiposPISPASEP));             
            // Company-level slots are interleaved with RH slots here. The grouping is only by line
            // order and has no effect on the result.
            permissoesEmpresarial[46] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.GrupoEconomicoUnidades));
            // Slot 16 accepts Motivos or MotivosAdmissao. Slot 11 above uses the separate members
            // MotivosDemissao and MotivosDemissoes, so the two slots are independent.
            permissoesEmpresarialRH[16] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Motivos)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.MotivosAdmissao));  
            // Slot 22 is true when either Departamentos or Unidades is held.
            permissoesEmpresarialRH[22] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Departamentos)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Unidades)); 
            // Setores is queried here and again for slot 23, so PossuiPermissao runs twice for it
            // on each call. The two results are not shared.
            permissoesEmpresarialRH[24] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Setores)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Postos));
            // Slot 23 checks Setores alone, while slot 24 above accepts Setores or Postos. A user
            // holding only Postos gets true in 24 and false in 23.
            permissoesEmpresarialRH[23] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Setores));
            permissoesEmpresarialRH[26] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Tabelas)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Tabela));
            // Slot 35 accepts Epi or Epis, and one of them is enough.
            permissoesEmpresarialRH[35] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Epi)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Epis)); 
            // Slot 29 accepts either CategoriasNajur or CategoriasNatJur, so a user granted under
            // either member gets true.
            permissoesEmpresarialRH[29] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.CategoriasNajur)) | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.CategoriasNatJur));
            // Single check, unlike most RH slots, which combine two permissions.
            permissoesEmpresarialRH[30] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.CNAEs));
            // Slots 184 and 168 lie far above every other company slot written here, the next
            // highest being 46. These two lines alone therefore set how long permissoesEmpresarial
            // must be. TabelasINSS here and TabelaINSS in slot 12 are separate members and are
            // checked separately.
            permissoesEmpresarial[184] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.TabelasINSS));
            // Slot 168 is written after 184. Each assignment stands alone, so this order has no
            // effect.
            permissoesEmpresarial[168] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.CitPCDs));
            
            // Payroll slots use the same pattern: one permission, or two joined with | so that
            // holding either one sets the slot.
            permissoesFolha[27] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.TabelasFolha));
            // Company slot 42 sits among the payroll lines. It still uses Modulo.RadarEmpresarial,
            // so moving it into the company group would not change its value.
            permissoesEmpresarial[42] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarEmpresarial, TipoPermissaoEmpresarial.BeneficioParceiros));
            // Example: a user who holds only ExportarImportarPontosFuturos gets false | true, so
            // slot 6 is true and the option stays enabled.
            permissoesFolha[6] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarImportarValores))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarImportarPontosFuturos));
            permissoesFolha[20] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarValoresComplementares))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportacaoPontosFuturosDissidio));
            // Slot 8 accepts ExportarLoteFaturamentoConvenios or ImportarLoteFaturamentoConvenios.
            // Slots 9 and 10 check other members, ImportarLoteFaturamento and
            // ManutencaoLoteFaturamento, so slot 8 does not follow them.
            permissoesFolha[8] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarLoteFaturamentoConvenios))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarLoteFaturamentoConvenios));
            // Slot 5 accepts ExportarFeriasAVencer or ImportarFeriasAVencer. Slot 4 checks
            // ExportarFerias, and slots 72 and 73 check CargaFeriasAVencer and
            // ImportarCargaFeriasAVencer. All of these are separate members and feed only their
            // own slots.
            permissoesFolha[5] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarFeriasAVencer))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarFeriasAVencer));  
            // Slot 23 checks RackingCategoria alone. With slots 21 and 22 further down, it forms a
            // run of three single checks, one per member.
            permissoesFolha[23] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RackingCategoria));
            permissoesFolha[26] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelFolhaPonto))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelJustificativasPonto));    
            permissoesFolha[36] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarEventosPontoImportarOcorrenciasPonto))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarOcorrenciasPontoReceitaNetDeRelogioDePonto));              
            permissoesFolha[43] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.TelaContribuicaoSindical))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.TelaContribuicaoSindicalAutomatica)); 
            // Slot 45 is true with Rescisao or RescisaoModificacao, so holding only
            // RescisaoModificacao is enough.
            permissoesFolha[45] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.Rescisao))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RescisaoModificacao));
            // Slots 52 and 67 form a pair. 52 checks UnificacaoFuncionarios alone, and 67 checks
            // it or UnificacaoHistoricoAnterior. So 52 true always implies 67 true, but not the
            // other way round.
            permissoesFolha[52] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.UnificacaoFuncionarios));
            // Slot 67 calls PossuiPermissao for UnificacaoFuncionarios again instead of reading
            // slot 52. The two lines stay independent, so either can be moved or removed without
            // changing the other.
            permissoesFolha[67] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.UnificacaoFuncionarios))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.UnificacaoHistoricoAnterior));
            permissoesFolha[54] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.VerificarMigracaoFolhasConcomitantes));
            // Slot 56 accepts ExportarVerbasEeSocial or
            // ExportarVerbasTelaMapeamentoTabelaRubricaA, and one of them is enough.
            permissoesFolha[56] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarVerbasEeSocial))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarVerbasTelaMapeamentoTabelaRubricaA));
            // Same pairing as 52/67: 68 is ExportarEventosPeriodicosESocial alone, and 69 adds
            // AjusteIndividualEventoSocial. 68 true implies 69 true.
            permissoesFolha[68] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarEventosPeriodicosESocial));
            permissoesFolha[69] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarEventosPeriodicosESocial))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.AjusteIndividualEventoSocial));
            // Pair 70/71: 71 is true whenever 70 is, and also when only
            // ImportarResultadoValidationEngine is held.
            permissoesFolha[70] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarEventosTSVValidationEngine));
            permissoesFolha[71] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarEventosTSVValidationEngine))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarResultadoValidationEngine));
            // RH slot 34 is mixed into the payroll block but uses Modulo.ModuloEmpresarialRH. It
            // is true with TabelaOrganograma or Organogramas.
            permissoesEmpresarialRH[34] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.TabelaOrganograma))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.Organogramas));
            // Slot 16 checks ImportarValores alone. Slot 6 uses the separate member
            // ExportarImportarValores, so holding that one does not set slot 16.
            permissoesFolha[16] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarValores));
            // Slots 10 and 9 both include ImportarLoteFaturamento. 9 checks it alone and 10 also
            // accepts ManutencaoLoteFaturamento, so 9 true implies 10 true.
            permissoesFolha[10] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarLoteFaturamento))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ManutencaoLoteFaturamento));
            permissoesFolha[9] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarLoteFaturamento));
            // Slot 11 accepts PartilhasMudanca or PartilhaMovimentosApurados, and one of them is
            // enough.
            permissoesFolha[11] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.PartilhasMudanca))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.PartilhaMovimentosApurados));
            permissoesFolha[18] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.InfoMensalesNaReferencia));
            // Slot 17 is set from HistoricoPrevisto or FrequenciaFuncionario, and slot 13 below
            // from EficienciaPessoal or FichaFinanceira. Within each pair, one permission is
            // enough.
            permissoesFolha[17] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.HistoricoPrevisto))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.FrequenciaFuncionario));
            // Payroll slots 12, 14 and 15 are not written anywhere in this method, so they carry
            // over from before the call.
            permissoesFolha[13] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.EficienciaPessoal))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.FichaFinanceira));
            // Slots 21 and 22 each check one Racking member. Together with slot 23 above, no slot
            // combines them.
            permissoesFolha[21] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RackingMensalista));
            permissoesFolha[22] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RackingSetor));
            // Slot 2 is true with ExportarValoresHomologacao or
            // EmissaoDeFichasFinanceirasDesligados.
            permissoesFolha[2] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarValoresHomologacao))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.EmissaoDeFichasFinanceirasDesligados));
            // Slot 3 checks ExportarValores alone. ExportarValoresHomologacao in slot 2 and
            // ExportarValoresComplementares in slot 20 are separate members and do not feed it.
            permissoesFolha[3] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarValores));
            permissoesFolha[4] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarFerias));
            permissoesFolha[7] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.FolhaPagamentoTrabalhador));
            permissoesFolha[24] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelFolhaFinalAnual));
            // Slot 29 accepts RelMapaDaFolhaDeComparacao or RelCategoriaDeFolhaDePagamento, and
            // one of them is enough.
            permissoesFolha[29] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelMapaDaFolhaDeComparacao))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelCategoriaDeFolhaDePagamento));
            permissoesFolha[38] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.CartaoAcumuladoEvento));
            permissoesFolha[39] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarParcelasPensionistas));
            permissoesFolha[40] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.JustificativaPonto));
            permissoesFolha[41] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelAcompDaEventoManual));
            // Slot 47 accepts RelMediasDOMtNt or RelDataBaseMesAberto.
            permissoesFolha[47] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelMediasDOMtNt))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelDataBaseMesAberto));        
            // Slot 60 is true with RelInconsisMovRescisaoHomolo or RelInconsisMovRescisao.
            permissoesFolha[60] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelInconsisMovRescisaoHomolo))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelInconsisMovRescisao));
            permissoesFolha[53] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ManutGrupoDeplancBeneficio)); 
            // RH slot 36 is the highest permissoesEmpresarialRH index written, so this line sets
            // that array's minimum length. It accepts TabelaTurmaEstagio or TurmasEstagio.
            permissoesEmpresarialRH[36] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.TabelaTurmaEstagio))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.ModuloEmpresarialRH, TipoPermissaoEmpresarialRH.TurmasEstagio));
            permissoesFolha[58] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelPagamentosDePlanaluto));
            // Pair 62/63: 63 also accepts RelPerfilPlanosSaude2, so 62 true implies 63 true.
            permissoesFolha[62] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelPerfilPlanosSaude));  
            permissoesFolha[63] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelPerfilPlanosSaude))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelPerfilPlanosSaude2));          
            // Pair 64/65: 65 also accepts TelaImportarArquivoLogaSindicatos, so 64 true implies 65
            // true.
            permissoesFolha[64] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.TelaImportarArquivoLoga));          
            permissoesFolha[65] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.TelaImportarArquivoLoga))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.TelaImportarArquivoLogaSindicatos));
            // Pair 72/73: 73 also accepts ImportarCargaFeriasAVencer, so 72 true implies 73 true.
            permissoesFolha[72] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.CargaFeriasAVencer));
            permissoesFolha[73] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.CargaFeriasAVencer))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarCargaFeriasAVencer));
            // Employee export and import sit in separate slots: 49 checks ExportarFuncionarios, 50
            // checks ImportarFuncionarios and 66 checks ImportarFuncionariosPorDeficiencia. None
            // is combined with another, so holding one enables only its own slot.
            permissoesFolha[49] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarFuncionarios));
            // Slot 61 checks RelAcompExportFunc on its own, so it can be true while slot 49 is
            // false.
            permissoesFolha[61] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.RelAcompExportFunc));
            permissoesFolha[50] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarFuncionarios));
            permissoesFolha[51] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ManutencaoPontosFuturos));
            // Slot 19 is written this late although its index is low. Its position in the method
            // has no effect.
            permissoesFolha[19] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ReservarValesRefeicao));
            permissoesFolha[66] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarFuncionariosPorDeficiencia));
            // Pair 74/75: 75 also accepts ExportarArquivoBancoPan, so 74 true implies 75 true.
            // This is the highest permissoesFolha index written here.
            permissoesFolha[74] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarArquivoBancoPan));  
            // Reaching this line means no index was out of range, so every slot written above now
            // holds the result for the current company.
            permissoesFolha[75] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ImportarArquivoBancoPan))  | RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RadarFolha, TipoPermissaoFolha.ExportarArquivoBancoPan));
        }
	}
}
