/*
 * Edits payroll sheet records (FolhasRegistro) and saves them through business objects bound to
 * the current company. Four business objects are created lazily from RadarInstance.EmpresaAtual. A
 * company change rebinds two of them and drops the other two so they are rebuilt. Before saving,
 * validation reads each changed record's calculation and integration state, and refuses the save
 * when integration is blocked or the user declines. The save handler then writes each changed
 * sheet with its cost-center sheets, logs any existing integration, and leaves in the event's list
 * only the records it saved.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows.VisualizaFolhasControlBase;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPConInd
{
	[RegistroType(typeof(FolhasRegistro))]
	public class FolhaFuncionarioRegistroEditor : ELDETEC.Radar.Folha.Windows.RegistroEditorVisualizaFolhasBase
	{
		private FolhaFuncionarioBiz folhaFuncionarioBiz;
		private CalculoBiz calculoBiz;
        private ContabilizacaoBiz contabilizacaoBiz;
        private FinanceiroBiz financeiroBiz;

		#region Biz Propriedades
		internal FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get 
			{				
				// Created on first access and cached. OnInicializouEmpresa later updates its
				// Empresa instead of recreating it.
				return folhaFuncionarioBiz ?? (folhaFuncionarioBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal CalculoBiz CalculoBiz
		{
			get 
			{				
				return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual));
			}
		}

        internal ContabilizacaoBiz ContabilizacaoBiz
        {
            // OnInicializouEmpresa disposes and nulls this cache, so the next access builds a new
            // instance for the company current at that moment.
            get { return contabilizacaoBiz ?? (contabilizacaoBiz = new ContabilizacaoBiz(RadarInstance.EmpresaAtual)); }
        } 

        internal FinanceiroBiz FinanceiroBiz
        {
            get { return financeiroBiz ?? (financeiroBiz = new FinanceiroBiz(RadarInstance.EmpresaAtual)); }
        }
		#endregion

        internal IntegracoesHelper.DadosIntegracao DadosIntegracao { get; set; }

		public FolhaFuncionarioRegistroEditor()
		{
			// Handlers are attached only at run time, not while the designer hosts the control.
			if (!DesignMode)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				GravaRegistros += OnGravaRegistros;
                ValidaRegistos += FolhaFuncionarioRegistroEditor_ValidaRegistos;
			}
		}

        /// <summary>
        /// Returning false cancels the save. Only FolhasRegistro entries with TemFolhasAlteradas
        /// true are checked, and the first blocked or declined record ends the loop.
        /// </summary>
        private bool FolhaFuncionarioRegistroEditor_ValidaRegistos(object sender, RegistroEventArgs e)
        {
            foreach (object item in (object[])e.Registros.GetEditados())
            {
                var registro = item as FolhasRegistro;
                if (registro != null && registro.TemFolhasAlteradas == true)
                {
                    Calculo calculo = CalculoBiz.Le(registro.Folha.IdCalculo);
                    
                    // Kept on the editor, it holds the data of the last record checked here;
                    // OnGravaRegistros reads each saved record's again to log its integration.
                    DadosIntegracao = IntegracoesHelper.GetDadosIntegracaoEfetuada(calculo, FinanceiroBiz, ContabilizacaoBiz);
                    if (DadosIntegracao.IntegracaoBloqueada())
                    {
                        // The warning offers only OK, so pressing it makes the comparison false
                        // and the save is refused.
                        return MessageBox.Show(String.Format("O cálculo não pode ser alterado pois o mesmo já possui títulos no {0} e o período de integração encontra-se bloqueado até {1}.", DadosIntegracao.GetModulo(), DadosIntegracao.MesAnoBloqueioIntegracao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning) != DialogResult.OK;
                    }

                    String msgOut;
                    if (DadosIntegracao.GetMensagemIntegracaoEfetuada(out msgOut))
                    {
                        // Each changed record that has integrations asks for confirmation, and
                        // refusing cancels the save. The default button is No, so pressing
                        // Enter cancels the save.
                        if (MessageBox.Show(msgOut, "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            return false;
                        }
                    }                    
                }
            }

            return true;
        }

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if(folhaFuncionarioBiz != null)
			{
				folhaFuncionarioBiz.Empresa = e.Empresa;
			}

			if(calculoBiz != null)
			{
				calculoBiz.Empresa = e.Empresa;
			}

			// These two are discarded rather than rebound; their properties rebuild them with the
			// new company on next use.
			contabilizacaoBiz?.Dispose();
			contabilizacaoBiz = null;
			financeiroBiz?.Dispose();
			financeiroBiz = null;
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e) 
		{
			object[] registrosAtuais = e.Registros.GetEditados();
			Object[] registrosIniciais = e.Registros.GetIniciais();
            // Read once, so the whole loop passes a single FinanceiroBiz instance to the
            // integration calls.
            FinanceiroBiz FinanceiroBiz = this.FinanceiroBiz;

			// The list is emptied and refilled below, so afterwards it holds only records that
			// were actually saved; unchanged or non-FolhasRegistro entries drop out.
			e.Registros.Clear();

			for(int i = 0; i < registrosAtuais.Length; i++)
			{
				var registroAtual = registrosAtuais[i] as FolhasRegistro;

				if(registroAtual != null)
				{
					// The initial and edited arrays are paired by index: entry i of one matches
					// entry i of the other.
					var registroInicial = registrosIniciais[i] as FolhasRegistro;

					if(registroInicial != null && registroAtual.TemFolhasAlteradas == true)
					{
						var folhaFuncionarioCollection = new FolhaFuncionarioCollection(new []{registroAtual.Folha});
						var folhaFuncionarioCentroCusto = new FolhaFuncionarioCollection(registroAtual.FolhasCentroCusto);
						Calculo calculo = CalculoBiz.Le(registroAtual.Folha.IdCalculo);
						// Integration data is read before Grava, so the log below reflects the
						// state found before this save.
						DadosIntegracao = IntegracoesHelper.GetDadosIntegracaoEfetuada(calculo, FinanceiroBiz, ContabilizacaoBiz);

						calculo.TemFolhasAlteradas = folhaFuncionarioCollection.TemFolhasAlteradas;
                        folhaFuncionarioCollection.IdsFiliaisGravacao = registroAtual.IdsFiliaisAlteradas;
                        // The arguments are passed by ref, so Grava may replace calculo and the
                        // collections; the RRA check below reads the calculo that Grava leaves.
                        FolhaFuncionarioBiz.Grava(ref calculo, ref folhaFuncionarioCollection, ref folhaFuncionarioCentroCusto, null);

                        if (DadosIntegracao != null && DadosIntegracao.IntegracoesExistentes != IntegracoesHelper.TiposIntegracoesExistentes.Nenhuma)
                        {
                            IntegracoesHelper.FazLogIntegracao(DadosIntegracao, FinanceiroBiz, ContabilizacaoBiz, this);
                        }

						if(calculo.CalculoIndividualRRA == true)
						{
							MessageBox.Show("Devido às alterações efetuadas na folha do " + Funcionario.DescricaoTela + ", o Cálculo RRA Coletivo deve ser efetuado novamente.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}

						e.Registros.Add(new Registro(registroInicial, registroAtual));
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				GravaRegistros -= OnGravaRegistros;

				// Disposes only the instances that the lazy properties actually created.
				folhaFuncionarioBiz?.Dispose();
				calculoBiz?.Dispose();
                contabilizacaoBiz?.Dispose();
                financeiroBiz?.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
