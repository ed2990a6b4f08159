using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using WK;
using WK.Helpers;
using ELDETEC.Radar;
using WK.Windows.Forms;

namespace DFSobrescreveFPPN
{
	public partial class MainForm : WK.Windows.Forms.DataForm
	{
	    private global::System.ComponentModel.IContainer components;
	    private global::System.Windows.Forms.Label label1;
	    private global::ELDETEC.Radar.Windows.EmpresaTextBox empresaOrigemTextBox;
	    private global::ELDETEC.Radar.Windows.EmpresaTextBox empresaSobreescritaTextBox;
	    private global::System.Windows.Forms.Label label2;
	    private global::WK.Windows.Forms.WKButton okButton;
	    private global::WK.Windows.Forms.WKButton cancelarButton;
	    private global::WK.Windows.Forms.Validators.FormValidator formValidator;
	    private global::WK.Windows.Forms.Validators.RequiredFieldValidator origemRequiredFieldValidator;
	    private global::WK.Windows.Forms.Validators.RequiredFieldValidator SobrescreverRequiredFieldValidator;
	    
	    private Dictionary<Modulo, String[]> ArquivosPorModulo = new Dictionary<Modulo, String[]>
        {
            { Modulo.DFFolha, new String[]{
                    "DFADIC.xml", 
                    "DFADICEX.xml", 
                    "DFBH.xml", 
                    "DFCALC.xml", 
                    "DFCRG.xml", 
                    "DFCRGESC.xml", 
                    "DFCCUST.xml", 
                    "DFCONS.xml", 
                    "DFDEPTO.xml", 
                    "DFESC.xml", 
                    "DFEVTSIS.xml", 
                    "DFEVT.xml", 
                    "DFRBSPGS.xml", 
                    "DFFAISAL.xml", 
                    "DFFIL.xml", 
                    "DFFILW.xml", 
                    "DFFORMACES.xml", 
                    "DFIDCFUNC.xml", 
                    "DFPRFUNC.xml", 
                    "DFIDCHOR.xml", 
                    "DFHOR.xml", 
                    "DFMEDSIS.xml", 
                    "DFMED.xml", 
                    "DFMEDEX.xml", 
                    "DFPERMRH.xml", 
                    "DFPIS.xml", 
                    "DFPROG.xml", 
                    "PROPRH.xml", 
                    "DFREQBEN.xml", 
                    "DFRESP.xml", 
                    "DFRESPEX.xml", 
                    "DALLELIA.xml", 
                    "DFSINDEX.xml", 
                    "DFSINDPATEX.xml", 
                    "DFSITUAC.xml", 
                    "DFTABEV.xml", 
                    "DFACUM.xml", 
                    "wkxmlctrl.xml",
                    "adicionais.xml", "bancosDeHoras.xml", "cargos.xml", "centrosCusto.xml", "conselhos.xml", "departamentos.xml", "escalas.xml", "eventos.xml", "evtosProgramados.xml", "faixasSalariais.xml", "filiais.xml",
                    "formasAcesso.xml", "horarios.xml", "mediasEvento.xml", "programacoes.xml", "responsaveis.xml", "situacao.xml", "acumuladores.xml", "funcionarios.xml", "afastamentos.xml",
                    "DFREINT.xml",
                    "DFIDCAUT.xml",
					"DFSOFHOU.xml",
					"DFQCAUT.xml",
					"DFQCFUNC.xml",
					"DFQCADM.xml"} 
            },
            { Modulo.DFPonto, new String[]{
                    "FPEMA.xml", 
                    "DFFORMACES.xml", 
                    "FPAGREL.xml", 
                    "FPATEST.xml", 
                    "FPEXAM.xml", 
                    "FPEXPVR.xml", 
                    "FPAVPREV.xml", 
                    "FPAVI.xml", 
                    "FPBEM.xml", 
                    "FPBEMCOL.xml", 
                    "FPBNF.xml", 
                    "FPBNFCOL.xml", 
                    "FPMOINTRES.xml", 
                    "FPCGD.xml", 
                    "FPCALCVT.xml",
                    "FPCMO.xml", 
                    "FPCMPINSS.xml",
                    "FPAVVENC.xml",
                    "FPCTB.xml", 
                    "FPCTBFIL.xml", 
                    "FPDARF.xml", 
                    "FPMEMPER.xml", 
                    "FPIDCEMP.xml", 
                    "FPVBSRV.xml", 
                    "FPIDCFEC.xml", 
                    "FPIND.xml", 
                    "FPLCTOFN.xml", 
                    "FPFNC.xml", 
                    "FPGFIP.xml", 
                    "FPIDCGPS.xml", 
                    "FPEMGPS.xml", 
                    "FPGRDCN.xml", 
                    "FPGRPEV.xml", 
                    "FPGRPEVEX.xml", 
                    "FPGRPEVSIS.xml", 
                    "FPGREVSISEX.xml", 
                    "FPLCTOCN.xml", 
                    "FPLANCVT.xml",
                    "FPLNCCOLVT.xml",
                    "FPLINTR.xml", 
                    "FPLOCREC.xml", 
                    "FPNISME.xml", 
                    "FPNIS.xml", 
                    "FPPRMSOC.xml", 
                    "FPPGTERC.xml",
                    "FPPERM.xml", 
                    "FPMSTR.xml", 
                    "FPPROVS.xml", 
                    "FPRAIS.xml", 
                    "FPRATCC.xml", 
                    "FPIDCRESA.xml", 
                    "FPIDCREC.xml", 
                    "FPRELEV.xml", 
                    "FPRESC.xml", 
                    "FPRESCCOL.xml", 
                    "FPRBEXT.xml", 
                    "FPTRECOL.xml", 
                    "FPTAB.xml", 
                    "FPTERC.xml", 
                    "FPIDCTERC.xml", 
                    "FPTEXAVI.xml", 
                    "FPTRANSF.xml",
                    "FPINFTRA.xml",
                    "FPTRAEMPDEST.xml",
                    "FPVLRCN.xml",
                    "DFCONS.xml", 
                    "DFRESP.xml", 
                    "DFTABEV.xml", 
                    "DFEVTSIS.xml", 
                    "DFEVT.xml", 
                    "DFADIC.xml", 
                    "DFADICEX.xml", 
                    "DFMED.xml", 
                    "DFMEDEX.xml", 
                    "DALLELIA.xml", 
                    "DFSINDEX.xml", 
                    "DFSINDPATEX.xml", 
                    "FPEXPSODEXO.xml", 
                    "DFACUM.xml",
                    "DFCALC.xml", 
                    "FPCONVOC.xml", 
                    
                    "FPUSUPNL.xml",
                    "FPUSUMSG.xml",
                    "FPUSUPRD.xml",
                    "FPUSUGRF.xml", 
                    "FPPGTA.xml",
                    "FPPAJ.xml", 
                    "FPTABES.xml",
                    
                    "FPLLTP.xml",
                    "FPCS.xml",
                    "FPAMB.xml", 
                    "FPASOCOL.xml",
                    "FPTRNT.xml",
                    "FPCALCBNF.xml",
                    "FPTEXAVI.xml",                    
                    "tabelas.xml", "treinamentos.xml",
                    "wkxmlctrl.xml"} 
            },
            { Modulo.DFPontoOn, new String[]{
            		"DFFORMACES.xml",
            		"PNCOLAUT.xml",
            		"PNLOGCA.xml",
            		"PNEXCD.xml",
            		"PNLGS.xml",
            		"PNOCORR.xml",
            		"PNMSTR.xml",
            		"PNPROP.dat",
            		"PNREP.xml",
            		"PNEVPNT.xml",
            		"DFPROG.xml",
            		"PNAVI.xml",
            		"PNAVVENC.xml",
                    "wkxmlctrl.xml"}
            }
        };
        
        private Dictionary<Modulo, String[]> ArquivosMesAnoPorModulo = new Dictionary<Modulo, String[]>
        {
            { Modulo.DFFolha, new String[]{
                    "DFAFTOS??.xml", 
                    "DFAFTO????.xml", 
                    "DFCAT????.xml", 
                    "DFRBPG????.xml", 
                    "DFMEMFIL???.xml", 
                    "DFFUNC?????.xml", 
                    "DFFUNM?????.xml", 
                    "DFFUNO?????.xml", 
                    "DFAUT?????.xml", 
                    "DFAUM?????.xml", 
                    "DFAUTO?????.xml", 
                    "SOC????.xml"} 
            },
            { Modulo.DFPonto, new String[]{
                    "FPADIC????.xml", 
                    "FPBNFC??.xml", 
                    "FPBNFC????.xml", 
                    "FPBNF????.xml", 
                    "FPCOP?????.xml",
                    "FPCAGED????.xml", 
                    "FPVT????.xml", 
                    "FPCVA?????.xml", 
                    "FPCVF????.xml", 
                    "FPCVM?????.xml", 
                    "FPCTB????.xml", 
                    "FPCTBSC??????.xml", 
                    "FPCTBS??????.xml", 
                    "FPDES?????.xml", 
                    "FPCCND?????.xml", 
                    "FPDLF????.xml", 
                    "FPEMPC????.xml", 
                    "FPEMP????.xml", 
                    "FPFEC????.xml", 
                    "FPFER?????.xml", 
                    "FPFOPA????.xml", 
                    "FPFOCC????.xml", 
                    "FPINFP????.xml", 
                    "FPINCC????.xml", 
                    "FPGPSF?????.xml", 
                    "FPGPS????.xml",
                    "FPLCT????.xml", 
                    "FPMED????.xml", 
                    "FPCPS?????.xml", 
                    "FPCPT?????.xml", 
                    "FPPROVS?????.xml",
                    "FPPRVCC????.xml", 
                    "FPQC????.xml", 
                    "FPRESA????.xml", 
                    "FPREC????.xml", 
                    "FPREM?????.xml", 
                    "FPPPP?????.xml", 
                    "FPNIS?????.xml", 
                    "FPEVTIN???.xml",
                    "FPASO??????.xml",
					"FPTRE????.xml"} 
            },
            { Modulo.DFPontoOn, new String[]{
                    "PNAPU?????.xml",
            		"PNMRC????.dat"}
            }
        };
	
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		#region Eventos
		
		
		void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				try 
				{
					this.Cursor = Cursors.WaitCursor;
					
					AbreEmpresaResult empresaOrigem = empresaOrigemTextBox.EmpresaSelecionada;
					AbreEmpresaResult empresaSobrescrever = empresaSobreescritaTextBox.EmpresaSelecionada;
					
					if (empresaOrigem.Empresa == empresaSobrescrever.Empresa)
					{
						MessageBox("A base a ser sobreescrita não pode ser a mesma que a base origem.", MessageBoxIcon.Warning);
						return;
					}
					
					if (MessageBox(String.Format("Atenção: Ao efetuar este processo, os arquivos Folha/Ponto da base '{0}' serão substituídos pelos arquivos da base origem. Este procedimento é irreversível.\n\nTem certeza que deseja continuar?", empresaSobrescrever.Empresa), MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
					{
						return;
					}	

					RadarPersonalizacaoFolhaInfo personalizacaoOrigemFolha = GetPersonalizacaoBase(Modulo.DFPonto, empresaOrigem) as RadarPersonalizacaoFolhaInfo;
					RadarPersonalizacaoFolhaInfo personalizacaoSobrescreverFolha = GetPersonalizacaoBase(Modulo.DFPonto, empresaSobrescrever) as RadarPersonalizacaoFolhaInfo;
					
					RadarPersonalizacaoPontoInfo personalizacaoOrigemPonto = GetPersonalizacaoBase(Modulo.DFPontoOn, empresaOrigem) as RadarPersonalizacaoPontoInfo;
					RadarPersonalizacaoPontoInfo personalizacaoSobrescreverPonto = GetPersonalizacaoBase(Modulo.DFPontoOn, empresaSobrescrever) as RadarPersonalizacaoPontoInfo;
					
					//Mensagem de aviso, para bases com personalizações/versões diferentes.
					if (personalizacaoOrigemFolha.CodigoClienteWKBanco != personalizacaoSobrescreverFolha.CodigoClienteWKBanco ||
					    personalizacaoOrigemPonto.CodigoClienteWKBanco != personalizacaoSobrescreverPonto.CodigoClienteWKBanco)
					{
						MessageBox("As bases devem ter a mesma personalização.", MessageBoxIcon.Warning);
						return;
					}
					
					if (personalizacaoOrigemFolha.VersaoSistema != personalizacaoSobrescreverFolha.VersaoSistema ||
					    personalizacaoOrigemPonto.VersaoSistema != personalizacaoSobrescreverPonto.VersaoSistema)
					{
						MessageBox("As bases devem estar na mesma versão.", MessageBoxIcon.Warning);
						return;
					}
					
					Sobrescreve(Modulo.DFFolha, empresaOrigem, empresaSobrescrever);
					
					if (empresaOrigem.PossuiModulo(Modulo.DFPonto))
					{
						Sobrescreve(Modulo.DFPonto, empresaOrigem, empresaSobrescrever);
						SobrescreveeSocial(empresaOrigem, empresaSobrescrever);
					}
					
					if (empresaOrigem.PossuiModulo(Modulo.DFPontoOn))
					{
						Sobrescreve(Modulo.DFPontoOn, empresaOrigem, empresaSobrescrever);
					}
					
					MessageBox(String.Format("A base \"{0}\" foi sobrescrita com sucesso.", empresaSobrescrever.Empresa) , MessageBoxIcon.Warning);
				}
				finally 
				{
					this.Cursor = Cursors.Default;
				}
			}
		}
		
		private String GetDiretorioeSocial(AbreEmpresaResult empresa, TipoIdentificacaoAmbiente ambiente)
		{
			return String.Format("{0}eSocial{1}\\", 
								 RadarInstalacao.GetDiretorioDados(Modulo.DFPonto, empresa),
								 (UInt16)ambiente);
		}
		
		private void Sobrescreve(Modulo modulo, AbreEmpresaResult empresaOrigem, AbreEmpresaResult empresaSobrescrever)
		{
			//Diretório dados FP/PN
			String diretorioOrigem = RadarInstalacao.GetDiretorioDados(modulo, empresaOrigem);
			String diretorioSobrescrever = RadarInstalacao.GetDiretorioDados(modulo, empresaSobrescrever);
			
			//Arquivos que sempre são copiados.
			String[] arquivosCopiar = ArquivosPorModulo[modulo];
			
			//Arquivos "mêsanoXXÇX.xml" copiados por inteiro.
			String[] arquivosMesAno = ArquivosMesAnoPorModulo[modulo];
					
			CopiaArquivosPasta(arquivosCopiar, arquivosMesAno, diretorioOrigem, diretorioSobrescrever);
		}
		
		private void SobrescreveeSocial(AbreEmpresaResult empresaOrigem, AbreEmpresaResult empresaSobrescrever)
		{
			//Homologação e produção
			foreach (TipoIdentificacaoAmbiente ambiente in new TipoIdentificacaoAmbiente[] 
																{
																	TipoIdentificacaoAmbiente.Homologacao,
																	TipoIdentificacaoAmbiente.Producao
																})
			{
				//Existe diretório na base origem
				if (Directory.Exists(GetDiretorioeSocial(empresaOrigem, ambiente)))
				{
					//Pega o diretório de origem e destino.
					String caminhoOrigem = GetDiretorioeSocial(empresaOrigem, ambiente);
					String caminhoDestino = GetDiretorioeSocial(empresaSobrescrever, ambiente);
					
					//Copia o diretório.
					CopiaDiretorios(caminhoOrigem, caminhoDestino);
				}
			}
		}
		
		private void CopiaDiretorios(String caminhoOrigem, String caminhoDestino)
		{
			//Cria o diretório caso não exista
			Directory.CreateDirectory(caminhoDestino);
			
			//Copia os arquivos.
			foreach (String arquivo in Directory.GetFiles(caminhoOrigem, "*.xml"))
			{
				CopiaArquivo(Path.GetFileName(arquivo), caminhoOrigem, caminhoDestino);
			}
			
			//Copia sub pastas.
			foreach (String pasta in Directory.GetDirectories(caminhoOrigem))
			{
				//Cria o caminho completo origem e destino.
				String caminhoCompletoOrigem = Path.Combine(caminhoOrigem, Path.GetFileName(pasta));
				String caminhoCompletoDestino = Path.Combine(caminhoDestino, Path.GetFileName(pasta));
				CopiaDiretorios(caminhoCompletoOrigem, caminhoCompletoDestino);
			}
			
		}
		
		private void CopiaArquivosPasta(String[] arquivosPasta, String[] arquivosMesAnoPasta, String diretorioOrigem, String diretorioSobrescrever)
		{
			foreach (String arquivo in arquivosPasta)
			{
				CopiaArquivo(arquivo, diretorioOrigem, diretorioSobrescrever);
			}
					
			foreach (String arquivo in arquivosMesAnoPasta)
			{
				foreach (String arquivoEncontrado in EnvironmentHelper.GetFiles(diretorioOrigem, arquivo))
				{
					CopiaArquivo(Path.GetFileName(arquivoEncontrado), diretorioOrigem, diretorioSobrescrever);
				}
			}
		}
	
		private void CopiaArquivo(String arquivo, String diretorioOrigem, String diretorioSobrescrever)
		{
			String origem = Path.Combine(diretorioOrigem, arquivo);
			String sobrescrever = Path.Combine(diretorioSobrescrever, arquivo);
			
			//Se não existe arquivo na origem, retorna vazio.
			if (!File.Exists(origem))
			{
				return;
			}
			
			File.Copy(origem, sobrescrever, true);
		}
		
		RadarPersonalizacaoBaseInfo GetPersonalizacaoBase(Modulo modulo, AbreEmpresaResult empresa)
		{
			RadarPersonalizacaoBaseInfo personalizacao = null; 
			try 
			{
				personalizacao = RadarInstalacao.LeInformacoesPersonalizacaoBase(modulo, empresa);
			}
			catch (Exception){}
			
			//Se não achou o arquivo de personalização, cria uma personalização zerada.
			if (personalizacao == null)
			{
				if (modulo == Modulo.DFPonto)
				{
					personalizacao = new RadarPersonalizacaoFolhaInfo();
				}
				else 
				{
					personalizacao = new RadarPersonalizacaoPontoInfo();
				}
			}
			
			return personalizacao;
		}

		void cancelarButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && components != null)
	        {
	            components.Dispose();
	        }
	        base.Dispose(disposing);
	    }

	    private void InitializeComponent()
	    {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.okButton = new WK.Windows.Forms.WKButton();
            this.cancelarButton = new WK.Windows.Forms.WKButton();
            this.empresaOrigemTextBox = new ELDETEC.Radar.Windows.EmpresaTextBox();
            this.empresaSobreescritaTextBox = new ELDETEC.Radar.Windows.EmpresaTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.origemRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.SobrescreverRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Base Origem:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Base Sobrescrever:";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(230, 62);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.Location = new System.Drawing.Point(311, 62);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 5;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            // 
            // empresaOrigemTextBox
            // 
            this.empresaOrigemTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.empresaOrigemTextBox.GeneroMasculino = true;
            this.empresaOrigemTextBox.Location = new System.Drawing.Point(177, 10);
            this.empresaOrigemTextBox.Name = "empresaOrigemTextBox";
            this.empresaOrigemTextBox.Size = new System.Drawing.Size(209, 20);
            this.empresaOrigemTextBox.TabIndex = 1;
            // 
            // empresaSobreescritaTextBox
            // 
            this.empresaSobreescritaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.empresaSobreescritaTextBox.GeneroMasculino = true;
            this.empresaSobreescritaTextBox.Location = new System.Drawing.Point(177, 36);
            this.empresaSobreescritaTextBox.Name = "empresaSobreescritaTextBox";
            this.empresaSobreescritaTextBox.Size = new System.Drawing.Size(209, 20);
            this.empresaSobreescritaTextBox.TabIndex = 3;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
                    this.origemRequiredFieldValidator,
                    this.SobrescreverRequiredFieldValidator});
            // 
            // origemRequiredFieldValidator
            // 
            this.origemRequiredFieldValidator.ControlToValidate = this.empresaOrigemTextBox;
            this.origemRequiredFieldValidator.CustomMessage = false;
            this.origemRequiredFieldValidator.Enabled = true;
            this.origemRequiredFieldValidator.ErrorMessage = "A empresa origem deve ser informada";
            // 
            // SobrescreverRequiredFieldValidator
            // 
            this.SobrescreverRequiredFieldValidator.ControlToValidate = this.empresaSobreescritaTextBox;
            this.SobrescreverRequiredFieldValidator.CustomMessage = false;
            this.SobrescreverRequiredFieldValidator.Enabled = true;
            this.SobrescreverRequiredFieldValidator.ErrorMessage = "A empresa a ser sobreescrita deve ser informada";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 93);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.empresaOrigemTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.empresaSobreescritaTextBox);
            this.MinimumSize = new System.Drawing.Size(411, 132);
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.Text = "Sobrescreve FP e PN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	 }
}
