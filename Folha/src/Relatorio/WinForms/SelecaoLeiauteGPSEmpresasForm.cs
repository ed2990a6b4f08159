/*
 * Builds GPS payment guides for the selected companies. Once OnControleValido has accepted the
 * filter, GeraGuias goes through each active branch of each selected company. For each branch it
 * builds parameters from the filter control with MontaParametroGPSFilial and ConverteTipoGPS, adds
 * employees, and asks GPSBiz for the guides. Guides below the minimum payment value are dropped by
 * ConsisteRecolhimentoMinimo, which records an occurrence in their place. Occurrences from the
 * parameters and from handled exceptions collect in ocorrenciaCollection. At the end they are
 * shown and the user may cancel; if there are no occurrences and no guides, an exception is
 * raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorio.WinForms
{
    public class SelecaoLeiauteGPSEmpresasForm : SelecaoLeiauteForm
    {
        private System.ComponentModel.IContainer components = null;
        private SelecaoGPSEmpresasUserControl control;
        /// <summary>
        /// Stays null until the first occurrence is added and lives as long as the form, so
        /// GeraGuias never resets it between calls on the same instance.
        /// </summary>
        private OcorrenciaCollection ocorrenciaCollection;

        /// <summary>
        /// Cached lookup for branch names, reused while the company stays the same and replaced
        /// when BuscaRazaoSocialFilial is called for another company.
        /// </summary>
        private FilialBiz filialBiz;

        public SelecaoLeiauteGPSEmpresasForm() :
            base(true, true, true, true)
        {
            InitializeComponent();
            Inicializa();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // SelecaoLeiauteGPSEmpresasForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.Name = "SelecaoLeiauteGPSEmpresasForm";
            this.Text = "SelecaoLeiauteGPSEmpresasForm";
            this.ResumeLayout(false);

        }
        #endregion



        /// <summary>
        /// Used only to build message text, so any failure or a missing branch falls back to the
        /// ID. For example, branch 3 gives "(ID 3)", and a lookup error never interrupts guide
        /// generation.
        /// </summary>
        private string BuscaRazaoSocialFilial(AbreEmpresaResult empresa, ushort idFilial)
        {
            try
            {
                if (filialBiz == null)
                {
                    filialBiz = new FilialBiz(empresa);
                }
                else
                {
                    if (!filialBiz.Empresa.Equals(empresa))
                        filialBiz = new FilialBiz(empresa);
                }

                Filial filial = filialBiz.Le(idFilial);
                if (filial != null)
                    return filial.Identificacao;
            }
            catch { }
            return "(ID " + idFilial.ToString() + ")";
        }

        /// <summary>
        /// Gives the filter control the base form's employee-selection control, so both work on the
        /// same selection, and clears anything already selected.
        /// </summary>
        private void Inicializa()
        {
            control = new SelecaoGPSEmpresasUserControl();
            control.SelecaoFuncionariosControl = SelecaoFuncionariosControl;
            this.SelecaoFuncionariosControl.LimpaSelecionados();
            
            // Loads the "GPS" icon from the resource set found in the assembly that contains
            // SelecaoLeiauteRelatorioForm.
            ResourceManager manager = new ResourceManager("ELDETEC.Radar.Windows.Icones", typeof(SelecaoLeiauteRelatorioForm).Assembly);
            Icon = (Icon)manager.GetObject("GPS");

            TabFiltro.Controls.Add(control);
            this.MinimumSize = new Size(600, 400);
            this.SetFocusInPrimeiroControle();
        }

        #region GeraGuia

        public IGuiaGPS[] GeraGuias()
        {
            List<IGuiaGPS> guiasGPS = new List<IGuiaGPS>();
            AbreEmpresaResult[] empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas;

            foreach (AbreEmpresaResult empresa in empresas)
            {
                GPSBiz gpsBiz = new GPSBiz(empresa);
                FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);

                // Each active branch gets its own parameter set and its own generation call, so a
                // company with no active branches contributes no guides.
                foreach (ushort idFilial in empresa.FiliaisAtivas)
                {
                    GPSParametros parametros = MontaParametroGPSFilial(idFilial);

                    // Only for the Segurados type does the chosen employee GPS code replace the
                    // code the parameters start with; if no code is chosen, that starting value is
                    // kept.
                    if (control.TipoGPSEmpresas == TipoGPSEmpresas.Segurados)
                    {
                        if (control.GPSEmpregadoSelecionada != null)
                        {
                            parametros.Codigo = control.GPSEmpregadoSelecionada.Codigo;
                        }
                    }

                    FuncionarioFiltro filtro = new FuncionarioFiltro();
                    filtro.AdicionaFilial(idFilial);

                    FuncionarioSimplificado[] funcionarios = funcionarioBiz.BuscaSimplificado(filtro);
                    
                    foreach (FuncionarioSimplificado funcionario in funcionarios)
                    {
                        // In multi-company mode every employee of the branch is added. Otherwise
                        // only employees whose Id is in the selection are added: with {5, 9}
                        // selected and employees 5 and 7 in the branch, only 5 is added.
                        if (this.SelecaoFuncionariosControl.MultiEmpresa || CollectionHelper.Contem(SelecaoFuncionariosControl.Selecionados, funcionario.Id))
                            parametros.AdicionaFuncionario(funcionario.Id);
                    }

                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        IGuiaGPS[] guiasGPSEmpresa = gpsBiz.GeraGPS(parametros, true);

                        foreach (IGuiaGPS guiaGPS in guiasGPSEmpresa)
                        {
                            // A guide joins the result only if it reaches the minimum value. The
                            // fretista guide for other entities is only checked here, so the
                            // occurrence it may record is its only effect, and it is never added
                            // to the list itself.
                            if (ConsisteRecolhimentoMinimo(empresa, parametros, guiaGPS))
                                guiasGPS.Add(guiaGPS);

                            GPSEmpresaNormal gps = guiaGPS as GPSEmpresaNormal;
                            if (gps != null && gps.GPSOutrasEntidadesFretista != null)
                            {
                                ConsisteRecolhimentoMinimo(empresa, parametros, gps.GPSOutrasEntidadesFretista);
                            }
                        }

                        // Occurrences recorded on parametros during this branch, including the
                        // minimum-value messages above, are copied into the form-wide collection.
                        if (parametros.GerouOcorrencias)
                        {                           
                            AdicionaOcorrencia(parametros.GetOcorrencias());
                        }
                    }
                    catch (RecolhimentoMinimoGPSException ex)
                    {
                        AdicionaOcorrencia((new OcorrenciaGPSException(empresa.Empresa, "Filial: " + BuscaRazaoSocialFilial(empresa, idFilial) + ". " + ex.Message)));
                        continue;
                    }
                    catch (WKConsistenciaException ex)
                    {
                        AdicionaOcorrencia((new OcorrenciaGPSException(empresa.Empresa, "Filial: " + BuscaRazaoSocialFilial(empresa, idFilial) + ". " + ex.Message)));
                        continue;
                    }
                    catch (WKRadarPermissaoException ex)
                    {
                        AdicionaOcorrencia(new OcorrenciaGPSException(empresa.Empresa, "Filial: " + BuscaRazaoSocialFilial(empresa, idFilial) + ". " + ex.Message));
                        continue;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // The cursor is reset after each branch, including the branches skipped by
                        // continue.
                        Cursor = Cursors.Default;
                    }
                }
            }

            // When there are occurrences, they are shown first. If some guides exist, answering No
            // returns an empty array, and if there are none, the empty list is returned without
            // asking. Only when there are no occurrences and no guides is an exception raised.
            if (ocorrenciaCollection != null && ocorrenciaCollection.Count > 0)
            {
                MostraOcorrencias(ocorrenciaCollection);

                if (guiasGPS.Count > 0)
                    if (MessageBox("Deseja prosseguir com a execução da guia de recolhimento?", "GPS", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
                        return new IGuiaGPS[0];
            }
            else
                if (guiasGPS.Count == 0)
                    throw new WKConsistenciaException("Não existem informações para o filtro informado.");

            return guiasGPS.ToArray();
        }

        /// <summary>
        /// Blank guides always pass. For code 2119 the amount checked is ValorOutrasEntidades, and
        /// for any other code it is ValorTotal; either is compared with ValorRecolhimentoMinimo.
        /// For example, a total of 8.50 against a minimum of 10.00 fails. A failing guide with no
        /// employees in the parameters is dropped silently; otherwise an occurrence explaining that
        /// the guide carries over to the next competence is recorded on parametros.
        /// </summary>
        private bool ConsisteRecolhimentoMinimo(AbreEmpresaResult empresa, GPSParametros parametros, IGuiaGPS gps)
        {
            if (gps is GPSEmBranco)
                return true;

            if ((gps.CodigoPagamento != 2119 && gps.ValorTotal < gps.ValorRecolhimentoMinimo)
             || (gps.CodigoPagamento == 2119 && gps.ValorOutrasEntidades < gps.ValorRecolhimentoMinimo))
            {
                if (parametros.GetFuncionarios().Length == 0)
                    return false; 

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("A guia de código {0} ", gps.CodigoPagamento.ToString());

                GPSEmpregado gpsEmpregado = gps as GPSEmpregado;
                // For a domestic employee guide, the message names the first employee ID on the
                // guide, or 'Não Identificado' when the guide has none.
                if (gpsEmpregado != null && gpsEmpregado.Domestico)
                {
                    sb.AppendFormat("do {0} doméstico de ID ", Funcionario.DescricaoTela.ToLower());
                    uint[] ids = gpsEmpregado.GetFuncionarios();
                    if (ids.Length > 0)
                    {
                        sb.Append(ids[0]);
                    }
                    else
                    {
                        sb.Append("'Não Identificado'");
                    }
                    sb.AppendFormat(", da filial {0},", BuscaRazaoSocialFilial(empresa, parametros.IdFilial));
                }
                else
                {
                    sb.AppendFormat("da filial {0}", BuscaRazaoSocialFilial(empresa, parametros.IdFilial));
                }

                sb.Append(" não atingiu o valor mínimo de recolhimento, e será acumulada para a próxima competência.");

                parametros.AdicionaOcorrencia(new OcorrenciaGPSException(empresa.Empresa, sb.ToString()));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the shared collection on first use, so callers never need to check it for null.
        /// </summary>
        private void AdicionaOcorrencia(OcorrenciaException ocorrencia)
        {
            if (ocorrenciaCollection == null)
                ocorrenciaCollection = new OcorrenciaCollection();

            ocorrenciaCollection.Add(ocorrencia);
        }

        private void AdicionaOcorrencia(OcorrenciaException[] collection)
        {
            foreach (OcorrenciaException ocorrencia in collection)
            {
                AdicionaOcorrencia(ocorrencia);
            }
        }

        /// <summary>
        /// Does nothing for a null or empty collection. Otherwise it lists the occurrences in a
        /// grid with an Empresa column and a Descrição column, owned by this form.
        /// </summary>
        private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            if (ocorrencias == null || ocorrencias.Count == 0)
                return;

            WK.Windows.Forms.WKGridColumnCollection cols =
                new WK.Windows.Forms.WKGridColumnCollection(
                new WK.Windows.Forms.WKGridColumn("Empresa", 100, "Empresa"),
                new WK.Windows.Forms.WKGridColumn("Descrição", 260, "Message"));

            WK.Windows.Forms.OcorrenciaForm.MostraOcorrencias(ocorrencias, cols, this);
        }

        /// <summary>
        /// Splits the filter's single choice into the general GPS type and the company sub-type.
        /// For example, Patronal gives Empresas and Patronal, Domestica shares Empregados with
        /// Segurados, and any value not listed gives Nenhum for both.
        /// </summary>
        public void ConverteTipoGPS(TipoGPSEmpresas tipoGPSEmpresas, out TipoGPS tipoGPS, out TipoGPSEmpresa tipoGPSEmpresa)
        {
            switch (tipoGPSEmpresas)
            {
                case TipoGPSEmpresas.EmBranco:
                    tipoGPS = TipoGPS.EmBranco;
                    tipoGPSEmpresa = TipoGPSEmpresa.Nenhum;
                    break;
                case TipoGPSEmpresas.Completa:
                    tipoGPS = TipoGPS.Empresas;
                    tipoGPSEmpresa = TipoGPSEmpresa.Normal;
                    break;
                case TipoGPSEmpresas.Patronal:
                    tipoGPS = TipoGPS.Empresas;
                    tipoGPSEmpresa = TipoGPSEmpresa.Patronal;
                    break;
                case TipoGPSEmpresas.Segurados:
                    tipoGPS = TipoGPS.Empregados;
                    tipoGPSEmpresa = TipoGPSEmpresa.Nenhum;
                    break;
                case TipoGPSEmpresas.Domestica:
                    tipoGPS = TipoGPS.Empregados;  //Domestica usa como base o Segurados.
                    tipoGPSEmpresa = TipoGPSEmpresa.Domestica;
                    break;
                case TipoGPSEmpresas.ProdutorRural:
                    tipoGPS = TipoGPS.ProdutorRural;
                    tipoGPSEmpresa = TipoGPSEmpresa.Nenhum;
                    break;

                default:
                    tipoGPS = TipoGPS.Nenhum;
                    tipoGPSEmpresa = TipoGPSEmpresa.Nenhum;
                    break;
            }
        }

        /// <summary>
        /// Creates a fresh parameter object for each branch from the current filter values, so
        /// within one run only IdFilial differs between branches until GeraGuias adds the code and
        /// the employees.
        /// </summary>
        private GPSParametros MontaParametroGPSFilial(ushort idFilial)
        {
            GPSParametros parametros = new GPSParametros();

            TipoGPS tipoGPS;
            TipoGPSEmpresa tipoGPSEmpresa;

            this.ConverteTipoGPS(control.TipoGPSEmpresas, out tipoGPS, out tipoGPSEmpresa);

            parametros.Competencia = control.Competencia;
            parametros.DataPagamento = control.DataPagamento;
            parametros.DeducaoFPAS = control.CalcularDeducoesFPAS;
            parametros.CalcularCompensacao = control.CalcularCompensacao;
            parametros.ListarRetencaoNF = control.ListarRetencaoNF;
            parametros.RateioCentroCusto = control.RateioCentroCusto;
            parametros.IdFilial = idFilial;
            parametros.IncluirINSSTerceiros = control.IncluirINSSTerceiros;
            parametros.SEFIPDeclarada = control.SEFIPDeclarada;
            parametros.TipoGPS = tipoGPS;
            parametros.TipoGPSEmpresa = tipoGPSEmpresa;

            return parametros;
        }

        #endregion
        /// <summary>
        /// Checks run in this order: competence, GPS type, then company or employee selection, then
        /// the base form's own check. The first failure shows a message, moves focus and returns
        /// false.
        /// </summary>
        protected override bool OnControleValido()
        {
            string mensagem = string.Empty;

            if (control.Competencia == Competencia.MinValue)
            {
                mensagem = "A competência deve ser informada.";

                MessageBox(mensagem, "GPS");
                control.SetFocusInCompetencia();

                return false;
            }

            if (control.TipoGPSEmpresas == TipoGPSEmpresas.Nenhum)
            {
                mensagem = "O tipo de GPS deve ser informado.";

                MessageBox(mensagem, "GPS");
                control.SetFocusInTipoGPS();

                return false;
            }

            AbreEmpresaResult[] empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas;

            // For every type except Segurados, at least one selected company must have an active
            // branch, unless IncluirINSSTerceiros is on. No selected company at all fails even
            // with that option on. For Segurados, at least one employee must be selected instead.
            if (control.TipoGPSEmpresas != TipoGPSEmpresas.Segurados)
            {
                if (empresas.Length == 0)
                {
                    mensagem = "Nenhuma filial foi selecionada";

                    MessageBox(mensagem, "GPS");
                    control.SetFocusInCompetencia();

                    return false;
                }
                else
                {
                    bool ehValido = false;

                    for (int i = 0; i < empresas.Length; i++)
                    {
                        if (empresas[i].FiliaisAtivas.Length > 0)
                        {
                            ehValido = true;

                            break;
                        }
                    }

                    if (!ehValido && !control.IncluirINSSTerceiros)
                    {
                        mensagem = "Nenhuma filial foi selecionada";

                        MessageBox(mensagem, "GPS");
                        this.SelecaoFuncionariosControl.Focus();

                        return false;
                    }
                }
            } 
            else
            {
                if (SelecaoFuncionariosControl.Selecionados.Length == 0)
                {
                    mensagem = string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela);

                    MessageBox(mensagem, "GPS");
                    this.SelecaoFuncionariosControl.Focus();

                    return false;
                }
            }

            return base.OnControleValido();
        }
    }
}
