/*
 * Builds the main form's report and eSocial menu trees, binding most leaf items to commands
 * through radarCommandList, then attaches the menu and panel and finishes layout.
 */
#region Using

using System;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using System.Collections.Generic;
using WK;
using WK.Xml;

#endregion

namespace Folha
{
	/// <summary>
	/// Descrição do formulário principal do MenuArq.
	/// </summary>
	public partial class MainForm : RadarDataForm
	{


		#region Initializer


		/// <summary>
		/// Ends radarCommandList initialization and resumes layout, so every menu item and command
		/// it references must already exist when it runs.
		/// </summary>
		private void InitializeComponentPart6()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarCommandList.SetCommand(this.relValeMenuItem, null);
            this.relValeMenuItem.Index = 6;
            this.relValeMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relValeLancamentosMenuItem,
            this.relValeRecibosEntregaMenuItem,
            this.relValeMapaMenuItem,
            this.relValeRIOCMenuItem,
            this.ASTRANSPMenuItem,
            this.relValeVBServicosMenuItem,
            this.relGRBServicosMenuItem,
            this.relSodexoMenuItem});
            this.relValeMenuItem.Text = "&Vales-Transporte";
            // 
            // relValeLancamentosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeLancamentosMenuItem, this.relatoriosValeLancamentosCommand);
            this.relValeLancamentosMenuItem.Index = 0;
            this.relValeLancamentosMenuItem.Text = "&Lançamentos...";
            // 
            // relValeRecibosEntregaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeRecibosEntregaMenuItem, null);
            this.relValeRecibosEntregaMenuItem.Index = 1;
            this.relValeRecibosEntregaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relValeRecibosEntregaListaMenuItem,
            this.relValeRecibosEntregaDocsMenuItem});
            this.relValeRecibosEntregaMenuItem.Text = "&Recibos de Entrega";
            // 
            // relValeRecibosEntregaListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeRecibosEntregaListaMenuItem, this.relatoriosValeRecibosEntregaListaCommand);
            this.relValeRecibosEntregaListaMenuItem.Index = 0;
            this.relValeRecibosEntregaListaMenuItem.Text = "&Lista...";
            // 
            // relValeRecibosEntregaDocsMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeRecibosEntregaDocsMenuItem, this.relatoriosValeRecibosEntregaDocsCommand);
            this.relValeRecibosEntregaDocsMenuItem.Index = 1;
            this.relValeRecibosEntregaDocsMenuItem.Text = "&Documentos...";
            // 
            // relValeMapaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeMapaMenuItem, null);
            this.relValeMapaMenuItem.Index = 2;
            this.relValeMapaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relValeMapaAnaliticosMenuItem,
            this.relValeMapaSinteticosMenuItem});
            this.relValeMapaMenuItem.Text = "&Mapas de Compra";
            // 
            // relValeMapaAnaliticosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeMapaAnaliticosMenuItem, this.relatoriosValeMapaAnaliticosCommand);
            this.relValeMapaAnaliticosMenuItem.Index = 0;
            this.relValeMapaAnaliticosMenuItem.Text = "&Analíticos...";
            // 
            // relValeMapaSinteticosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeMapaSinteticosMenuItem, this.relatoriosValeMapaSinteticosCommand);
            this.relValeMapaSinteticosMenuItem.Index = 1;
            this.relValeMapaSinteticosMenuItem.Text = "&Sintéticos...";
            // 
            // relValeRIOCMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeRIOCMenuItem, null);
            this.relValeRIOCMenuItem.Index = 3;
            this.relValeRIOCMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relValeRIOCUsuariosMenuItem,
            this.relValeRIOCPedidosMenuItem});
            this.relValeRIOCMenuItem.Text = "R&IOCARD";
            // 
            // relValeRIOCUsuariosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeRIOCUsuariosMenuItem, this.relatoriosValeRIOCUsuariosCommand);
            this.relValeRIOCUsuariosMenuItem.Index = 0;
            this.relValeRIOCUsuariosMenuItem.Text = "&Usuários...";
            // 
            // relValeRIOCPedidosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeRIOCPedidosMenuItem, this.relatoriosValeRIOCPedidosCommand);
            this.relValeRIOCPedidosMenuItem.Index = 1;
            this.relValeRIOCPedidosMenuItem.Text = "&Pedidos...";
            // 
            // ASTRANSPMenuItem
            // 
            this.radarCommandList.SetCommand(this.ASTRANSPMenuItem, null);
            this.ASTRANSPMenuItem.Index = 4;
            this.ASTRANSPMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ASTRANSPPedidosMenuItem});
            this.ASTRANSPMenuItem.Text = "&ASTRANSP";
            // 
            // ASTRANSPPedidosMenuItem
            // 
            this.radarCommandList.SetCommand(this.ASTRANSPPedidosMenuItem, this.relatoriosValeASTRANSPPedidosCommand);
            this.ASTRANSPPedidosMenuItem.Index = 0;
            this.ASTRANSPPedidosMenuItem.Text = "&Pedidos...";
            // 
            // relValeVBServicosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relValeVBServicosMenuItem, this.relatoriosValeVBServicosCommand);
            this.relValeVBServicosMenuItem.Index = 5;
            this.relValeVBServicosMenuItem.Text = "&VB Serviços...";
            // 
            // relGRBServicosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGRBServicosMenuItem, this.relatoriosGRBServicosCommand);
            this.relGRBServicosMenuItem.Index = 6;
            this.relGRBServicosMenuItem.Text = "VR &Serviços...";
            // 
            // relSodexoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relSodexoMenuItem, this.relatoriosSodexoCommand);
            this.relSodexoMenuItem.Index = 7;
            this.relSodexoMenuItem.Text = "Sode&xo...";
            // 
            // relTercMenuItem
            // 
            this.radarCommandList.SetCommand(this.relTercMenuItem, null);
            this.relTercMenuItem.Index = 7;
            this.relTercMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relTercRPCIMenuItem,
            this.relTercPagamentosMenuItem,
            this.relTercRecebimentosMenuItem,
            this.relTercRelacoesMenuItem});
            this.relTercMenuItem.Text = "T&erceiros";
            // 
            // relTercRPCIMenuItem
            // 
            this.radarCommandList.SetCommand(this.relTercRPCIMenuItem, this.relatoriosTercRPCICommand);
            this.relTercRPCIMenuItem.Index = 0;
            this.relTercRPCIMenuItem.Text = "&RPCI...";
            // 
            // relTercPagamentosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relTercPagamentosMenuItem, this.relatoriosTercPagamentosCommand);
            this.relTercPagamentosMenuItem.Index = 1;
            this.relTercPagamentosMenuItem.Text = "&Pagamentos...";
            // 
            // relTercRecebimentosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relTercRecebimentosMenuItem, this.relatoriosTercRecebimentosCommand);
            this.relTercRecebimentosMenuItem.Index = 2;
            this.relTercRecebimentosMenuItem.Text = "&Recebimentos...";
            // 
            // relTercRelacoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relTercRelacoesMenuItem, null);
            this.relTercRelacoesMenuItem.Index = 3;
            this.relTercRelacoesMenuItem.Text = "R&elações...";
            this.relTercRelacoesMenuItem.Click += new System.EventHandler(this.relTercRelacoesMenuItem_Click);
            // 
            // relBeneficiosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosMenuItem, null);
            this.relBeneficiosMenuItem.Index = 8;
            this.relBeneficiosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relBeneficiosAlimentacaoRefeicaoMenuItem,
            this.relBeneficiosVRServicosMenuItem,
            this.relBeneficiosPlanoSaudeMenuItem});
            this.relBeneficiosMenuItem.Text = "&Benefícios";
            // 
            // relBeneficiosAlimentacaoRefeicaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosAlimentacaoRefeicaoMenuItem, null);
            this.relBeneficiosAlimentacaoRefeicaoMenuItem.Index = 0;
            this.relBeneficiosAlimentacaoRefeicaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relBeneficiosAlimentacaoRefeicaoReciboMenuItem,
            this.relBeneficiosAlimentacaoRefeicaoRelacaoMenuItem,
            this.relBeneficiosAlimentacaoRefeicaoAleloMenuItem});
            this.relBeneficiosAlimentacaoRefeicaoMenuItem.Text = "&Alimentação/Refeição";
            // 
            // relBeneficiosAlimentacaoRefeicaoReciboMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosAlimentacaoRefeicaoReciboMenuItem, this.relatoriosBenefAlimRefReciboCommand);
            this.relBeneficiosAlimentacaoRefeicaoReciboMenuItem.Index = 0;
            this.relBeneficiosAlimentacaoRefeicaoReciboMenuItem.Text = "Re&cibo...";
            // 
            // relBeneficiosAlimentacaoRefeicaoRelacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosAlimentacaoRefeicaoRelacaoMenuItem, this.relatoriosBenefAlimRefRelacaoCommand);
            this.relBeneficiosAlimentacaoRefeicaoRelacaoMenuItem.Index = 1;
            this.relBeneficiosAlimentacaoRefeicaoRelacaoMenuItem.Text = "Re&lação...";
            // 
            // relBeneficiosAlimentacaoRefeicaoAleloMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosAlimentacaoRefeicaoAleloMenuItem, this.relatoriosBenefAlimRefAleloCommand);
            this.relBeneficiosAlimentacaoRefeicaoAleloMenuItem.Index = 2;
            this.relBeneficiosAlimentacaoRefeicaoAleloMenuItem.Text = "&Alelo...";
            // 
            // relBeneficiosVRServicosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosVRServicosMenuItem, this.relatoriosBenefVRServicosCommand);
            this.relBeneficiosVRServicosMenuItem.Index = 1;
            this.relBeneficiosVRServicosMenuItem.Text = "VR Serviços...";
            // 
            // relBeneficiosPlanoSaudeMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosPlanoSaudeMenuItem, null);
            this.relBeneficiosPlanoSaudeMenuItem.Index = 2;
            this.relBeneficiosPlanoSaudeMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relBeneficiosPlanoSaudeRelacaoMenuItem});
            this.relBeneficiosPlanoSaudeMenuItem.Text = "&Plano de Saúde";
            // 
            // relBeneficiosPlanoSaudeRelacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relBeneficiosPlanoSaudeRelacaoMenuItem, this.relatoriosBenefPlanoSaudeRelacaoCommand);
            this.relBeneficiosPlanoSaudeRelacaoMenuItem.Index = 0;
            this.relBeneficiosPlanoSaudeRelacaoMenuItem.Text = "Re&lação...";
            // 
            // relSeparador2MenuItem
            // 
            this.radarCommandList.SetCommand(this.relSeparador2MenuItem, null);
            this.relSeparador2MenuItem.Index = 9;
            this.relSeparador2MenuItem.Text = "-";
            // 
            // relGuiaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaMenuItem, null);
            this.relGuiaMenuItem.Index = 10;
            this.relGuiaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relGuiaGFIPMenuItem,
            this.relGuiaGPSMenuItem,
            this.relGuiaGRRFMenuItem,
            this.relGuiaDARFMenuItem,
            this.relGuiaContribuicoesSindicaisMenuItem});
            this.relGuiaMenuItem.Text = "&Guias";
            // 
            // relGuiaGFIPMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGFIPMenuItem, null);
            this.relGuiaGFIPMenuItem.Index = 0;
            this.relGuiaGFIPMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relGuiaGFIPNormalMenuItem,
            this.relGuiaGFIPRetificadoraMenuItem,
            this.relGuiaGFIPAcordoDissidioMenuItem});
            this.relGuiaGFIPMenuItem.Text = "&GFIP/SEFIP";
            // 
            // relGuiaGFIPNormalMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGFIPNormalMenuItem, this.relatoriosGuiaGFIPNormalCommand);
            this.relGuiaGFIPNormalMenuItem.Index = 0;
            this.relGuiaGFIPNormalMenuItem.Text = "Normal...";
            // 
            // relGuiaGFIPRetificadoraMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGFIPRetificadoraMenuItem, this.relatoriosGuiaGFIPRetificadoraCommand);
            this.relGuiaGFIPRetificadoraMenuItem.Index = 1;
            this.relGuiaGFIPRetificadoraMenuItem.Text = "Retificadora...";
            // 
            // relGuiaGFIPAcordoDissidioMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGFIPAcordoDissidioMenuItem, this.relatoriosGuiaGFIPAcordoDissidioCommand);
            this.relGuiaGFIPAcordoDissidioMenuItem.Index = 2;
            this.relGuiaGFIPAcordoDissidioMenuItem.Text = "Acordo/Dissídio...";
            // 
            // relGuiaGPSMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGPSMenuItem, null);
            this.relGuiaGPSMenuItem.Index = 1;
            this.relGuiaGPSMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relGuiaGPSNormalMenuItem,
            this.relGuiaGPSFacultativoMenuItem,
            this.relGuiaGPS2aViaMenuItem});
            this.relGuiaGPSMenuItem.Text = "G&PS";
            // 
            // relGuiaGPSNormalMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGPSNormalMenuItem, this.relatoriosGuiaGPSCommand);
            this.relGuiaGPSNormalMenuItem.Index = 0;
            this.relGuiaGPSNormalMenuItem.Text = "&Normal...";
            // 
            // relGuiaGPSFacultativoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGPSFacultativoMenuItem, this.relatoriosGuiaGPSFacultativoCommand);
            this.relGuiaGPSFacultativoMenuItem.Index = 1;
            this.relGuiaGPSFacultativoMenuItem.Text = "Facultativo...";
            // 
            // relGuiaGPS2aViaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGPS2aViaMenuItem, this.relatoriosGuiaGPS2aViaCommand);
            this.relGuiaGPS2aViaMenuItem.Index = 2;
            this.relGuiaGPS2aViaMenuItem.Text = "&Emissão 2ª via...";
            // 
            // relGuiaGRRFMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGRRFMenuItem, null);
            this.relGuiaGRRFMenuItem.Index = 2;
            this.relGuiaGRRFMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relGuiaGRRFNormalMenuItem,
            this.relGuiaGRRFComplementarMenuItem,
            this.relGuiaGRRFAcordoDissidioMenuItem});
            this.relGuiaGRRFMenuItem.Text = "G&RRF Eletrônica";
            // 
            // relGuiaGRRFNormalMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGRRFNormalMenuItem, this.relatoriosGuiaGRRFNormalCommand);
            this.relGuiaGRRFNormalMenuItem.Index = 0;
            this.relGuiaGRRFNormalMenuItem.Text = "Normal...";
            // 
            // relGuiaGRRFComplementarMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGRRFComplementarMenuItem, this.relatoriosGuiaGRRFComplementarCommand);
            this.relGuiaGRRFComplementarMenuItem.Index = 1;
            this.relGuiaGRRFComplementarMenuItem.Text = "Complementar...";
            // 
            // relGuiaGRRFAcordoDissidioMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaGRRFAcordoDissidioMenuItem, this.relatoriosGuiaGRRFAcordoDissidioCommand);
            this.relGuiaGRRFAcordoDissidioMenuItem.Index = 2;
            this.relGuiaGRRFAcordoDissidioMenuItem.Text = "Acordo/Dissídio...";
            // 
            // relGuiaDARFMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaDARFMenuItem, null);
            this.relGuiaDARFMenuItem.Index = 3;
            this.relGuiaDARFMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relGuiaDARFNormalMenuItem,
            this.relGuiaDARFPISFolhaMenuItem,
            this.relGuiaDARFContribuicaoMenuItem,
            this.relGuiaDARF2aViaMenuItem});
            this.relGuiaDARFMenuItem.Text = "&DARF";
            // 
            // relGuiaDARFNormalMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaDARFNormalMenuItem, this.relatoriosGuiaDARFCommand);
            this.relGuiaDARFNormalMenuItem.Index = 0;
            this.relGuiaDARFNormalMenuItem.Text = "&Normal...";
            // 
            // relGuiaDARFPISFolhaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaDARFPISFolhaMenuItem, this.relatoriosGuiaDARFPISFolhaCommand);
            this.relGuiaDARFPISFolhaMenuItem.Index = 1;
            this.relGuiaDARFPISFolhaMenuItem.Text = "&PIS s/ Folha...";
            // 
            // relGuiaDARFContribuicaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaDARFContribuicaoMenuItem, this.relatoriosGuiaDARFContribuicaoCommand);
            this.relGuiaDARFContribuicaoMenuItem.Index = 2;
            this.relGuiaDARFContribuicaoMenuItem.Text = "&Contribuição Previdenciária...";
            // 
            // relGuiaDARF2aViaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaDARF2aViaMenuItem, this.relatoriosGuiaDARF2aViaCommand);
            this.relGuiaDARF2aViaMenuItem.Index = 3;
            this.relGuiaDARF2aViaMenuItem.Text = "&Emissão 2ª via...";
            // 
            // relGuiaContribuicoesSindicaisMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaContribuicoesSindicaisMenuItem, null);
            this.relGuiaContribuicoesSindicaisMenuItem.Index = 4;
            this.relGuiaContribuicoesSindicaisMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relGeracaoGuiaContribuicoesSindicaisMenuItem,
            this.relGuiaContribuicoesSindicaisDiversosMenuItem});
            this.relGuiaContribuicoesSindicaisMenuItem.Text = "&Contribuições Sindicais";
            // 
            // relGeracaoGuiaContribuicoesSindicaisMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGeracaoGuiaContribuicoesSindicaisMenuItem, this.relatoriosGuiaContribuicoesSindicaisCommand);
            this.relGeracaoGuiaContribuicoesSindicaisMenuItem.Index = 0;
            this.relGeracaoGuiaContribuicoesSindicaisMenuItem.Text = "&Sindical...";
            // 
            // relGuiaContribuicoesSindicaisDiversosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGuiaContribuicoesSindicaisDiversosMenuItem, this.relatoriosGuiaContribuicoesSindicaisDiversosCommand);
            this.relGuiaContribuicoesSindicaisDiversosMenuItem.Index = 1;
            this.relGuiaContribuicoesSindicaisDiversosMenuItem.Text = "&Diversas...";
            // 
            // relSeparador3MenuItem
            // 
            this.radarCommandList.SetCommand(this.relSeparador3MenuItem, null);
            this.relSeparador3MenuItem.Index = 11;
            this.relSeparador3MenuItem.Text = "-";
            // 
            // relLegaMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaMenuItem, null);
            this.relLegaMenuItem.Index = 12;
            this.relLegaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relLegaRAISMenuItem,
            this.relLegaDIRFMenuItem,
            this.relLegaCAGEDMenuItem,
            this.relLegaPPPMenuItem,
            this.relLegaMANADMenuItem,
            this.relLegaComprovanteRendimentosMenuItem,
            this.relLegalCadastroNISMenuItem,
            this.relLegalAudespMenuItem,
            this.relLegalCoderpMenuItem,
            this.relLegaBEMMenuItem});
            this.relLegaMenuItem.Text = "&Legais";
            // 
            // relLegaRAISMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaRAISMenuItem, null);
            this.relLegaRAISMenuItem.Index = 0;
            this.relLegaRAISMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relLegaRAISArquivoMenuItem,
            this.relLegaRAISRelatorioMenuItem});
            this.relLegaRAISMenuItem.Text = "&RAIS";
            // 
            // relLegaRAISArquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaRAISArquivoMenuItem, this.relatoriosLegaRAISArquivoCommand);
            this.relLegaRAISArquivoMenuItem.Index = 0;
            this.relLegaRAISArquivoMenuItem.Text = "&Arquivo...";
            // 
            // relLegaRAISRelatorioMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaRAISRelatorioMenuItem, this.relatoriosLegaRAISRelatorioCommand);
            this.relLegaRAISRelatorioMenuItem.Index = 1;
            this.relLegaRAISRelatorioMenuItem.Text = "&Relatório...";
            // 
            // relLegaDIRFMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaDIRFMenuItem, null);
            this.relLegaDIRFMenuItem.Index = 1;
            this.relLegaDIRFMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relLegaDIRFArquivoMenuItem,
            this.relLegaDIRFRelatorioMenuItem});
            this.relLegaDIRFMenuItem.Text = "&DIRF";
            // 
            // relLegaDIRFArquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaDIRFArquivoMenuItem, this.relatoriosLegaDIRFArquivoCommand);
            this.relLegaDIRFArquivoMenuItem.Index = 0;
            this.relLegaDIRFArquivoMenuItem.Text = "&Arquivo...";
            // 
            // relLegaDIRFRelatorioMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaDIRFRelatorioMenuItem, this.relatoriosLegaDIRFRelatorioCommand);
            this.relLegaDIRFRelatorioMenuItem.Index = 1;
            this.relLegaDIRFRelatorioMenuItem.Text = "&Relatório...";
            // 
            // relLegaCAGEDMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaCAGEDMenuItem, null);
            this.relLegaCAGEDMenuItem.Index = 2;
            this.relLegaCAGEDMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arqCAGEDMenuItem,
            this.relCAGEDMenuItem});
            this.relLegaCAGEDMenuItem.Text = "&CAGED";
            // 
            // arqCAGEDMenuItem
            // 
            this.radarCommandList.SetCommand(this.arqCAGEDMenuItem, this.relatoriosLegaCAGEDArquivoCommand);
            this.arqCAGEDMenuItem.Index = 0;
            this.arqCAGEDMenuItem.Text = "&Arquivo...";
            // 
            // relCAGEDMenuItem
            // 
            this.radarCommandList.SetCommand(this.relCAGEDMenuItem, this.relatoriosLegaCAGEDRelCommand);
            this.relCAGEDMenuItem.Index = 1;
            this.relCAGEDMenuItem.Text = "&Relatório...";
            // 
            // relLegaPPPMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaPPPMenuItem, this.relatoriosLegaPPPCommand);
            this.relLegaPPPMenuItem.Index = 3;
            this.relLegaPPPMenuItem.Text = "&PPP...";
            // 
            // relLegaMANADMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaMANADMenuItem, this.relatoriosLegaMANADCommand);
            this.relLegaMANADMenuItem.Index = 4;
            this.relLegaMANADMenuItem.Text = "&MANAD...";
            // 
            // relLegaComprovanteRendimentosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegaComprovanteRendimentosMenuItem, this.relatoriosLegaComprovantesRendimentosCommand);
            this.relLegaComprovanteRendimentosMenuItem.Index = 5;
            this.relLegaComprovanteRendimentosMenuItem.Text = "C&omprovantes de Rendimentos...";
            // 
            // relLegalCadastroNISMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegalCadastroNISMenuItem, null);
            this.relLegalCadastroNISMenuItem.Index = 6;
            this.relLegalCadastroNISMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relLegalCadastroNISGeracaoMenuItem,
            this.relLegalCadastroNISRetornoMenuItem});
            this.relLegalCadastroNISMenuItem.Text = "Cadastro &NIS";
            // 
            // relLegalCadastroNISGeracaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegalCadastroNISGeracaoMenuItem, null);
            this.relLegalCadastroNISGeracaoMenuItem.Index = 0;
            this.relLegalCadastroNISGeracaoMenuItem.Text = "&Arquivo...";
            this.relLegalCadastroNISGeracaoMenuItem.Click += new System.EventHandler(this.relLegalCadastroNISGeracaoMenuItem_Click);
            // 
            // relLegalCadastroNISRetornoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegalCadastroNISRetornoMenuItem, null);
            this.relLegalCadastroNISRetornoMenuItem.Index = 1;
            this.relLegalCadastroNISRetornoMenuItem.Text = "&Retorno...";
            this.relLegalCadastroNISRetornoMenuItem.Click += new System.EventHandler(this.relLegalCadastroNISRetornoMenuItem_Click);
            // 
            // relLegalAudespMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegalAudespMenuItem, this.relatoriosLegaAudespCommand);
            this.relLegalAudespMenuItem.Index = 7;
            this.relLegalAudespMenuItem.Text = "&AUDESP...";
            // 
            // relLegalCoderpMenuItem
            // 
            this.radarCommandList.SetCommand(this.relLegalCoderpMenuItem, this.relatoriosLegaCoderpCommand);
            this.relLegalCoderpMenuItem.Index = 8;
            this.relLegalCoderpMenuItem.Text = "Cod&erp...";
            // 
            // relSeparadorESocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.relSeparadorESocialMenuItem, null);
            this.relSeparadorESocialMenuItem.Index = 13;
            this.relSeparadorESocialMenuItem.Text = "-";
            // 
            // releSocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.releSocialMenuItem, null);
            this.releSocialMenuItem.Index = 14;
            this.releSocialMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.releSocialRelacaoEventosEnviadosMenuItem,
            this.releSocialRelacaoINSSFolhaXeSocialMenuItem,
            this.releSocialBaseINSSFolhaeXeSocialS5001MenuItem});
            this.releSocialMenuItem.Text = "&eSocial";
            // 
            // releSocialRelacaoEventosEnviadosMenuItem
            // 
            this.radarCommandList.SetCommand(this.releSocialRelacaoEventosEnviadosMenuItem, this.relatorioseSocialRelacaoEventosEnviadosCommand);
            this.releSocialRelacaoEventosEnviadosMenuItem.Index = 0;
            this.releSocialRelacaoEventosEnviadosMenuItem.Text = "Relação de &Eventos Enviados...";
            // 
            // releSocialRelacaoINSSFolhaXeSocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.releSocialRelacaoINSSFolhaXeSocialMenuItem, this.relatorioseSocialRelacaoINSSFolhaXeSocialCommand);
            this.releSocialRelacaoINSSFolhaXeSocialMenuItem.Index = 1;
            this.releSocialRelacaoINSSFolhaXeSocialMenuItem.Text = "Relação de &INSS Sistema x eSocial...";
            // 
            // releSocialBaseINSSFolhaeXeSocialS5001MenuItem
            // 
            this.radarCommandList.SetCommand(this.releSocialBaseINSSFolhaeXeSocialS5001MenuItem, this.relatorioseSocialBaseINSSFolhaXeSocialS5001Command);
            this.releSocialBaseINSSFolhaeXeSocialS5001MenuItem.Index = 2;
            this.releSocialBaseINSSFolhaeXeSocialS5001MenuItem.Text = "Base INSS Sistema x eSocial S-5001...";
            // 
            // relSeparador4MenuItem
            // 
            this.radarCommandList.SetCommand(this.relSeparador4MenuItem, null);
            this.relSeparador4MenuItem.Index = 15;
            this.relSeparador4MenuItem.Text = "-";
            // 
            // relOperMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperMenuItem, null);
            this.relOperMenuItem.Index = 16;
            this.relOperMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relOperEmpregadosMenuItem,
            this.relOperEmpregadosSinteticoMenuItem,
            this.relOperAutonomosMenuItem,
            this.relOperTerceiroProcTrabMenuItem,
            this.relOperCargosMenuItem,
            this.relOperFaixasSalariaisMenuItem,
            this.relOperCartoesPontoMenuItem,
            this.relDepartamentoMenuItem,
            this.relOperAtestadosMenuItem,
            this.relOperEventosMenuItem,
            this.relOperAtualizacoesCTPSMenuItem,
            this.relOperContabilizacoesMenuItem,
            this.relOperDesoneracoesMenuItem,
            this.relOperProvisoesMenuItem,
            this.relOperProvisaoRescisoesMenuItem,
            this.relOperSindicatosMenuItem,
            this.relOperValeAlimentacaoMenuItem,
            this.relOperEvtosProgramadosMenuItem,
            this.relQuantidadeFuncionariosMenuItem,
            this.relHorariosMenuItem,
            this.fichaRegistroMenuItem,
            this.relOperGradeContabilMenuItem,
            this.relOperValoresContabeisMenuItem,
            this.relOperGradeFinanceiraMenuItem,
            this.relOperResumoQuantidadesMenuItem,
            this.relOperCentrosCustosMenuItem});
            this.relOperMenuItem.Text = "&Operacionais";
            // 
            // relOperEmpregadosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmpregadosMenuItem, this.relatoriosOperEmprInformativosCommand);
            this.relOperEmpregadosMenuItem.Index = 0;
            this.relOperEmpregadosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relOperEmprInformativosMenuItem,
            this.relOperEmprContratosMenuItem,
            this.relOperEmprFichariosMenuItem,
            this.relOperEmprDocumentosMenuItem,
            this.relOperEmprEtiquetasMenuItem,
            this.relOperEmprRelacoesMenuItem,
            this.relOperEmpRevezamentoMenuItem,
            this.relRelacaoFilhosMenuItem,
            this.salContribuicaoMenuItem,
            this.relOperEmprRequisicoesMenuItem,
            this.relOperEmprConvocacaoIntermitenteMenuItem,
            this.relOperEmprTermoQuitacaoMenuItem});
            this.relOperEmpregadosMenuItem.Text = "&Empregados";
            // 
            // relOperEmprInformativosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprInformativosMenuItem, this.relatoriosOperEmprInformativosCommand);
            this.relOperEmprInformativosMenuItem.Index = 0;
            this.relOperEmprInformativosMenuItem.Text = "&Informativos...";
            // 
            // relOperEmprContratosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprContratosMenuItem, this.relatoriosOperEmprContratosCommand);
            this.relOperEmprContratosMenuItem.Index = 1;
            this.relOperEmprContratosMenuItem.Text = "Co&ntratos...";
            // 
            // relOperEmprFichariosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprFichariosMenuItem, this.relatoriosOperEmprFichariosCommand);
            this.relOperEmprFichariosMenuItem.Index = 2;
            this.relOperEmprFichariosMenuItem.Text = "&Fichários...";
            // 
            // relOperEmprDocumentosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprDocumentosMenuItem, this.relatoriosOperEmprDocumentosCommand);
            this.relOperEmprDocumentosMenuItem.Index = 3;
            this.relOperEmprDocumentosMenuItem.Text = "&Documentos...";
            // 
            // relOperEmprEtiquetasMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprEtiquetasMenuItem, this.relatoriosOperEmprEtiquetasCommand);
            this.relOperEmprEtiquetasMenuItem.Index = 4;
            this.relOperEmprEtiquetasMenuItem.Text = "E&tiquetas...";
            // 
            // relOperEmprRelacoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprRelacoesMenuItem, this.relatoriosOperEmprRelacoesCommand);
            this.relOperEmprRelacoesMenuItem.Index = 5;
            this.relOperEmprRelacoesMenuItem.Text = "&Relações...";
            // 
            // relOperEmpRevezamentoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmpRevezamentoMenuItem, this.relatoriosOperEmpRevezamentoCommand);
            this.relOperEmpRevezamentoMenuItem.Index = 6;
            this.relOperEmpRevezamentoMenuItem.Text = "Re&vezamento...";
            // 
            // relRelacaoFilhosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relRelacaoFilhosMenuItem, this.relatoriosRelacaoFilhosCommand);
            this.relRelacaoFilhosMenuItem.Index = 7;
            this.relRelacaoFilhosMenuItem.Text = "R&elação de Filhos...";
            // 
            // salContribuicaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.salContribuicaoMenuItem, this.relatoriosOperEmprRelacaoSalCommand);
            this.salContribuicaoMenuItem.Index = 8;
            this.salContribuicaoMenuItem.Text = "Relação &Salário Contribuição...";
            // 
            // relOperEmprRequisicoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprRequisicoesMenuItem, this.relatoriosOperEmprRequisicoesCommand);
            this.relOperEmprRequisicoesMenuItem.Index = 9;
            this.relOperEmprRequisicoesMenuItem.Text = "Re&quisição...";
            // 
            // relOperEmprConvocacaoIntermitenteMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprConvocacaoIntermitenteMenuItem, this.relatoriosOperEmprConvocacaoIntermitenteCommand);
            this.relOperEmprConvocacaoIntermitenteMenuItem.Index = 10;
            this.relOperEmprConvocacaoIntermitenteMenuItem.Text = "&Convocação...";
            // 
            // relOperEmprTermoQuitacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmprTermoQuitacaoMenuItem, this.relOperEmprTermoQuitacaoCommand);
            this.relOperEmprTermoQuitacaoMenuItem.Index = 11;
            this.relOperEmprTermoQuitacaoMenuItem.Text = "Termo de Quitação Anual...";
            // 
            // relOperEmpregadosSinteticoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEmpregadosSinteticoMenuItem, this.relatoriosOperEmpregadosSinteticoCommand);
            this.relOperEmpregadosSinteticoMenuItem.Index = 1;
            this.relOperEmpregadosSinteticoMenuItem.Text = "Empregados S&intético...";
            // 
            // relOperAutonomosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAutonomosMenuItem, this.relatoriosOperAutonInformativosCommand);
            this.relOperAutonomosMenuItem.Index = 2;
            this.relOperAutonomosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relOperAutInformativosMenuItem});
            this.relOperAutonomosMenuItem.Text = "&Autônomos";
            // 
            // relOperAutInformativosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAutInformativosMenuItem, this.relatoriosOperAutonInformativosCommand);
            this.relOperAutInformativosMenuItem.Index = 0;
            this.relOperAutInformativosMenuItem.Text = "&Informativos...";
            // 
            // relOperCargosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperCargosMenuItem, this.relatoriosOperCargosCommand);
            this.relOperCargosMenuItem.Index = 4;
            this.relOperCargosMenuItem.Text = "Car&gos...";
            // 
            // relOperFaixasSalariaisMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperFaixasSalariaisMenuItem, this.relatoriosOperFaixasSalariaisCommand);
            this.relOperFaixasSalariaisMenuItem.Index = 5;
            this.relOperFaixasSalariaisMenuItem.Text = "Fai&xas Salariais...";
            // 
            // relOperCartoesPontoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperCartoesPontoMenuItem, this.relatoriosOperCartoesPontoCommand);
            this.relOperCartoesPontoMenuItem.Index = 6;
            this.relOperCartoesPontoMenuItem.Text = "&Cartões Ponto...";
            // 
            // relDepartamentoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relDepartamentoMenuItem, this.relatoriosOperDepartamentoCommand);
            this.relDepartamentoMenuItem.Index = 7;
            this.relDepartamentoMenuItem.Text = "Departa&mentos...";
            // 
            // relOperAtestadosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAtestadosMenuItem, null);
            this.relOperAtestadosMenuItem.Index = 8;
            this.relOperAtestadosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relOperAtestadosRelacaoMenuItem,
            this.relOperAtestadosExamesMenuItem,
            this.relOperAtestadosExamesRequisicaoMenuItem});
            this.relOperAtestadosMenuItem.Text = "Atestados e E&xames";
            // 
            // relOperAtestadosRelacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAtestadosRelacaoMenuItem, this.relatoriosOperAtestadosRelacaoCommand);
            this.relOperAtestadosRelacaoMenuItem.Index = 0;
            this.relOperAtestadosRelacaoMenuItem.Text = "&Relação de Cadastro de Exames...";
            // 
            // relOperAtestadosExamesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAtestadosExamesMenuItem, this.relatoriosOperAtestadosExamesCommand);
            this.relOperAtestadosExamesMenuItem.Index = 1;
            this.relOperAtestadosExamesMenuItem.Text = "Relação de &Atestados e Exames...";
            // 
            // relOperAtestadosExamesRequisicaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAtestadosExamesRequisicaoMenuItem, this.relatoriosOperAtestadosRequisicaoCommand);
            this.relOperAtestadosExamesRequisicaoMenuItem.Index = 2;
            this.relOperAtestadosExamesRequisicaoMenuItem.Text = "Re&quisição Atestados / Exames...";
            // 
            // relOperEventosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEventosMenuItem, null);
            this.relOperEventosMenuItem.Index = 9;
            this.relOperEventosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relApontamentoMenuItem,
            this.relOperEventosTabelaEventosMenuItem,
            this.relOperAltAutomTabEvtosMenuItem,
            this.relOperEventosRelacaoRubricasMenuItem});
            this.relOperEventosMenuItem.Text = "Ru&bricas";
            // 
            // relApontamentoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relApontamentoMenuItem, this.relatoriosOperApontamentoCommand);
            this.relApontamentoMenuItem.Index = 0;
            this.relApontamentoMenuItem.Text = "A&pontamento Rubricas...";
            // 
            // relOperEventosTabelaEventosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEventosTabelaEventosMenuItem, this.relatoriosOperEventosTabelaEventosCommand);
            this.relOperEventosTabelaEventosMenuItem.Index = 1;
            this.relOperEventosTabelaEventosMenuItem.Text = "&Tabela Rubricas...";
            // 
            // relOperAltAutomTabEvtosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAltAutomTabEvtosMenuItem, this.relatoriosOperEventosAltAutomTabEvtosCommand);
            this.relOperAltAutomTabEvtosMenuItem.Index = 2;
            this.relOperAltAutomTabEvtosMenuItem.Text = "&Alterações Automáticas...";
            // 
            // relOperEventosRelacaoRubricasMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEventosRelacaoRubricasMenuItem, this.relatoriosOperRelacaoRubricasCommand);
            this.relOperEventosRelacaoRubricasMenuItem.Index = 3;
            this.relOperEventosRelacaoRubricasMenuItem.Text = "&Relações...";
            // 
            // relOperAtualizacoesCTPSMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperAtualizacoesCTPSMenuItem, this.relatoriosOperAtualizacoesCTPSCommand);
            this.relOperAtualizacoesCTPSMenuItem.Index = 10;
            this.relOperAtualizacoesCTPSMenuItem.Text = "&Atualizações CTPS...";
            // 
            // relOperContabilizacoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperContabilizacoesMenuItem, this.relatoriosOperContabilizacoesCommand);
            this.relOperContabilizacoesMenuItem.Index = 11;
            this.relOperContabilizacoesMenuItem.Text = "C&ontabilizações...";
            // 
            // relOperDesoneracoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperDesoneracoesMenuItem, this.relatoriosOperDesoneracoesCommand);
            this.relOperDesoneracoesMenuItem.Index = 12;
            this.relOperDesoneracoesMenuItem.Text = "&Desonerações...";
            // 
            // relOperProvisoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperProvisoesMenuItem, this.relatoriosOperProvisoesCommand);
            this.relOperProvisoesMenuItem.Index = 13;
            this.relOperProvisoesMenuItem.Text = "&Provisões...";
            // 
            // relOperProvisaoRescisoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperProvisaoRescisoesMenuItem, this.relatoriosOperProvisaoRescisoesCommand);
            this.relOperProvisaoRescisoesMenuItem.Index = 14;
            this.relOperProvisaoRescisoesMenuItem.Text = "Provisão de &Rescisões...";
            // 
            // relOperSindicatosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperSindicatosMenuItem, this.relatoriosOperSindicatosCommand);
            this.relOperSindicatosMenuItem.Index = 15;
            this.relOperSindicatosMenuItem.Text = "&Sindicatos...";
            // 
            // relOperValeAlimentacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperValeAlimentacaoMenuItem, null);
            this.relOperValeAlimentacaoMenuItem.Index = 16;
            this.relOperValeAlimentacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relOperValeAlimentacaoReciboMenuItem,
            this.relOperValeAlimentacaoRelacaoMenuItem});
            this.relOperValeAlimentacaoMenuItem.Text = "Va&le-Alimentação";
            // 
            // relOperValeAlimentacaoReciboMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperValeAlimentacaoReciboMenuItem, this.relatoriosOperValeAlimReciboCommand);
            this.relOperValeAlimentacaoReciboMenuItem.Index = 0;
            this.relOperValeAlimentacaoReciboMenuItem.Text = "&Recibo...";
            // 
            // relOperValeAlimentacaoRelacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperValeAlimentacaoRelacaoMenuItem, this.relatoriosOperValeAlimRelacaoCommand);
            this.relOperValeAlimentacaoRelacaoMenuItem.Index = 1;
            this.relOperValeAlimentacaoRelacaoMenuItem.Text = "Re&lação...";
            // 
            // relOperEvtosProgramadosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperEvtosProgramadosMenuItem, this.relatoriosOperEvtosProgramadosCommand);
            this.relOperEvtosProgramadosMenuItem.Index = 17;
            this.relOperEvtosProgramadosMenuItem.Text = "R&ubricas Programadas...";
            // 
            // relQuantidadeFuncionariosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relQuantidadeFuncionariosMenuItem, this.relatoriosQuantidadeFuncionariosCommand);
            this.relQuantidadeFuncionariosMenuItem.Index = 18;
            this.relQuantidadeFuncionariosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relatoriosQuantidadeFuncionariosMenuItem,
            this.relatoriosFuncionariosPorSituacaoMenuItem});
            this.relQuantidadeFuncionariosMenuItem.Text = "&Quantidade de Empregados";
            // 
            // relatoriosQuantidadeFuncionariosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relatoriosQuantidadeFuncionariosMenuItem, this.relatoriosQuantidadeFuncionariosCommand);
            this.relatoriosQuantidadeFuncionariosMenuItem.Index = 0;
            this.relatoriosQuantidadeFuncionariosMenuItem.Text = "&Empregados...";
            // 
            // relatoriosFuncionariosPorSituacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.relatoriosFuncionariosPorSituacaoMenuItem, this.relatoriosQuantidadeFuncionariosSituacaoCommand);
            this.relatoriosFuncionariosPorSituacaoMenuItem.Index = 1;
            this.relatoriosFuncionariosPorSituacaoMenuItem.Text = "Empregados por &Situação...";
            // 
            // relHorariosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relHorariosMenuItem, this.relatoriosOperHorariosCommand);
            this.relHorariosMenuItem.Index = 19;
            this.relHorariosMenuItem.Text = "&Horários...";
            // 
            // fichaRegistroMenuItem
            // 
            this.radarCommandList.SetCommand(this.fichaRegistroMenuItem, null);
            this.fichaRegistroMenuItem.Index = 20;
            this.fichaRegistroMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.portaria41MenuItem,
            this.diversasMenuItem});
            this.fichaRegistroMenuItem.Text = "&Ficha Registro";
            // 
            // portaria41MenuItem
            // 
            this.radarCommandList.SetCommand(this.portaria41MenuItem, this.portaria41Command);
            this.portaria41MenuItem.Index = 0;
            this.portaria41MenuItem.Text = "&Portaria 41...";
            // 
            // diversasMenuItem
            // 
            this.radarCommandList.SetCommand(this.diversasMenuItem, this.diversasCommand);
            this.diversasMenuItem.Index = 1;
            this.diversasMenuItem.Text = "&Diversas...";
            // 
            // relOperGradeContabilMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperGradeContabilMenuItem, this.relatoriosGradeContabilCommand);
            this.relOperGradeContabilMenuItem.Index = 21;
            this.relOperGradeContabilMenuItem.Text = "&Grade Contábil...";
            // 
            // relOperValoresContabeisMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperValoresContabeisMenuItem, this.relOperValoresContabeisCommand);
            this.relOperValoresContabeisMenuItem.Index = 22;
            this.relOperValoresContabeisMenuItem.Text = "&Valores Contábeis...";
            // 
            // relOperGradeFinanceiraMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperGradeFinanceiraMenuItem, this.relOperGradesFinanceiraCommand);
            this.relOperGradeFinanceiraMenuItem.Index = 23;
            this.relOperGradeFinanceiraMenuItem.Text = "Grade F&inanceira...";
            // 
            // relOperResumoQuantidadesMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperResumoQuantidadesMenuItem, this.relatoriosOperResumoQuantidadesCommand);
            this.relOperResumoQuantidadesMenuItem.Index = 24;
            this.relOperResumoQuantidadesMenuItem.Text = "Resumo de Quan&tidades...";
            // 
            // relOperCentrosCustosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperCentrosCustosMenuItem, this.relOperCentrosCustosCommand);
            this.relOperCentrosCustosMenuItem.Index = 25;
            this.relOperCentrosCustosMenuItem.Text = "Cen&tros de Custos...";
            // 
            // relaSeparador5MenuItem
            // 
            this.radarCommandList.SetCommand(this.relaSeparador5MenuItem, null);
            this.relaSeparador5MenuItem.Index = 17;
            this.relaSeparador5MenuItem.Text = "-";
            // 
            // relGeracaoAgrupamentosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relGeracaoAgrupamentosMenuItem, this.relatoriosAgrupamentoCommand);
            this.relGeracaoAgrupamentosMenuItem.Index = 18;
            this.relGeracaoAgrupamentosMenuItem.Text = "Agr&upamentos...";
            // 
            // relSeparadorFavoritosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relSeparadorFavoritosMenuItem, null);
            this.relSeparadorFavoritosMenuItem.Index = 19;
            this.relSeparadorFavoritosMenuItem.Text = "-";
            // 
            // favoritosMenuItem
            // 
            this.radarCommandList.SetCommand(this.favoritosMenuItem, this.relatoriosFavoritosCommand);
            this.favoritosMenuItem.Index = 20;
            this.favoritosMenuItem.Text = "Favorito&s...";
            // 
            // relatoriosPowerBIMenuItem
            // 
            this.radarCommandList.SetCommand(this.relatoriosPowerBIMenuItem, this.relatoriosPowerBICommand);
            this.relatoriosPowerBIMenuItem.Index = 21;
            this.relatoriosPowerBIMenuItem.Text = "&Painel PBI...";
            // 
            // eSocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialMenuItem, null);
            this.eSocialMenuItem.Index = 5;
            this.eSocialMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.eSocialQualificacaoMenuItem,
            this.eSocialSeparadorMenuItem,
            this.eSocialPeriodicosMenuItem,
            this.eSocialSeparador1MenuItem,
            this.eSocialPainelMenuItem,
            this.eSocialMensageriaMenuItem,
            this.eSocialSeparador2MenuItem,
            this.integracaoSOCMenuItem});
            this.eSocialMenuItem.Text = "&eSocial";
            // 
            // eSocialQualificacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialQualificacaoMenuItem, null);
            this.eSocialQualificacaoMenuItem.Index = 0;
            this.eSocialQualificacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.eSocialQualificacaoArquivoMenuItem,
            this.eSocialQualificacaoRetornoMenuItem,
            this.eSocialQualificacaoRelacaoMenuItem});
            this.eSocialQualificacaoMenuItem.Text = "&Qualificação Cadastral";
            // 
            // eSocialQualificacaoArquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialQualificacaoArquivoMenuItem, this.eSocialQualificacaoArquivoCommand);
            this.eSocialQualificacaoArquivoMenuItem.Index = 0;
            this.eSocialQualificacaoArquivoMenuItem.Text = "&Arquivo...";
            // 
            // eSocialQualificacaoRetornoMenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialQualificacaoRetornoMenuItem, this.eSocialQualificacaoRetornoCommand);
            this.eSocialQualificacaoRetornoMenuItem.Index = 1;
            this.eSocialQualificacaoRetornoMenuItem.Text = "&Retorno...";
            // 
            // eSocialQualificacaoRelacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialQualificacaoRelacaoMenuItem, this.eSocialQualificacaoRelacaoCommand);
            this.eSocialQualificacaoRelacaoMenuItem.Index = 2;
            this.eSocialQualificacaoRelacaoMenuItem.Text = "R&elação...";
            // 
            // eSocialSeparadorMenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialSeparadorMenuItem, null);
            this.eSocialSeparadorMenuItem.Index = 1;
            this.eSocialSeparadorMenuItem.Text = "-";
            // 
            // eSocialPeriodicosMenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialPeriodicosMenuItem, this.eSocialPeriodicosCommand);
            this.eSocialPeriodicosMenuItem.Index = 2;
            this.eSocialPeriodicosMenuItem.Text = "&Eventos Periódicos / Processos Trabalhistas...";
            // 
            // eSocialSeparador1MenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialSeparador1MenuItem, null);
            this.eSocialSeparador1MenuItem.Index = 3;
            this.eSocialSeparador1MenuItem.Text = "-";
            // 
            // eSocialSeparador2MenuItem
            // 
            this.radarCommandList.SetCommand(this.eSocialSeparador2MenuItem, null);
            this.eSocialSeparador2MenuItem.Index = 6;
            this.eSocialSeparador2MenuItem.Text = "-";
            // 
            // integracaoSOCMenuItem
            // 
            this.radarCommandList.SetCommand(this.integracaoSOCMenuItem, this.eSocialSOCCommand);
            this.integracaoSOCMenuItem.Index = 7;
            this.integracaoSOCMenuItem.Text = "&Integração SOC...";
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.exibirMenuItem,
            this.cadastrosMenuItem,
            this.movimentosMenuItem,
            this.relatoriosMenuItem,
            this.eSocialMenuItem,
            this.ajudaMenuItem});
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 69);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(787, 229);
            this.panelPrincipal.TabIndex = 2;
            // 
            // toolBarImageList
            // 
            this.toolBarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("toolBarImageList.ImageStream")));
            this.toolBarImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.toolBarImageList.Images.SetKeyName(0, "Emp.bmp");
            this.toolBarImageList.Images.SetKeyName(1, "DFFunc.bmp");
            this.toolBarImageList.Images.SetKeyName(2, "FPEvento.bmp");
            this.toolBarImageList.Images.SetKeyName(3, "FPSind.bmp");
            this.toolBarImageList.Images.SetKeyName(4, "FPTabGov.bmp");
            this.toolBarImageList.Images.SetKeyName(5, "FPTerc2.bmp");
            this.toolBarImageList.Images.SetKeyName(6, "FPLancVT.bmp");
            this.toolBarImageList.Images.SetKeyName(7, "FPCalcVT.bmp");
            this.toolBarImageList.Images.SetKeyName(8, "FPEProg.bmp");
            this.toolBarImageList.Images.SetKeyName(9, "FPCalc2.bmp");
            this.toolBarImageList.Images.SetKeyName(10, "FPCalc.bmp");
            this.toolBarImageList.Images.SetKeyName(11, "FPConInd.bmp");
            this.toolBarImageList.Images.SetKeyName(12, "FPAfast.bmp");
            this.toolBarImageList.Images.SetKeyName(13, "FPFerias.bmp");
            this.toolBarImageList.Images.SetKeyName(14, "FPAviso.bmp");
            this.toolBarImageList.Images.SetKeyName(15, "FPResc.bmp");
            this.toolBarImageList.Images.SetKeyName(16, "FPReaSal.bmp");
            this.toolBarImageList.Images.SetKeyName(17, "DARF.bmp");
            this.toolBarImageList.Images.SetKeyName(18, "CAGED.bmp");
            this.toolBarImageList.Images.SetKeyName(19, "RAIS.bmp");
            this.toolBarImageList.Images.SetKeyName(20, "DIRF.bmp");
            this.toolBarImageList.Images.SetKeyName(21, "Painel.bmp");
            this.toolBarImageList.Images.SetKeyName(22, "Mensageria.bmp");
            this.toolBarImageList.Images.SetKeyName(23, "Periodicos.png");
            this.toolBarImageList.Images.SetKeyName(24, "GPS.bmp");
            this.toolBarImageList.Images.SetKeyName(25, "SEFIP.bmp");
            this.toolBarImageList.Images.SetKeyName(26, "EXCFAV.bmp");
            this.toolBarImageList.Images.SetKeyName(27, "powerBI.png");
            // 
            // relOperTerceiroProcTrabMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperTerceiroProcTrabMenuItem, null);
            this.relOperTerceiroProcTrabMenuItem.Index = 3;
            this.relOperTerceiroProcTrabMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.relOperTerProcTrabInformativosMenuItem});
            this.relOperTerceiroProcTrabMenuItem.Text = "&Outros Reclamantes";
            // 
            // relOperTerProcTrabInformativosMenuItem
            // 
            this.radarCommandList.SetCommand(this.relOperTerProcTrabInformativosMenuItem, this.relatoriosOperTerProcTrabInformativosCommand);
            this.relOperTerProcTrabInformativosMenuItem.Index = 0;
            this.relOperTerProcTrabInformativosMenuItem.Text = "&Informativos...";
            // 
            // relatoriosOperTerProcTrabInformativosCommand
            // 
            this.relatoriosOperTerProcTrabInformativosCommand.Description = "Visualizar/imprimir Outros Reclamantes";
            this.relatoriosOperTerProcTrabInformativosCommand.ToolTipText = "Outros Reclamantes";
            this.relatoriosOperTerProcTrabInformativosCommand.UpdateOnly = false;
            this.relatoriosOperTerProcTrabInformativosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperTerProcTrabInformativosCommand_CommandExecute);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(787, 320);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(795, 110);
            this.Name = "MainForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


		#endregion

	}

}
