/*
 * Selection form for termination documents. Its period control holds the dates, the complementary
 * dates and the normal, complementary and simulated flags. AplicaFiltroDemitidos searches for
 * terminations with these values, collects their distinct employee ids, and narrows the employee
 * list to them. It disables the list when nothing matches. OnControleValido then refuses to
 * continue when the list is disabled or nothing is selected. FiltroRescisao gathers every option
 * into a FiltroDocumentoRescisao, saved and read under the key "TRE". Selecting a model with
 * function "TRV" is reported to the period control.
 */
using System;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Form para relatório de rescisões complementares
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal sealed class SelecaoLeiauteFuncionarioComplementarForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly PeriodoDemitidosComplementarUserControl control;

        /// <summary>
        /// Holds the object last built by the FiltroRescisao getter or last assigned through its
        /// setter.
        /// </summary>
        private FiltroDocumentoRescisao filtroRescisao = null;
        public FiltroDocumentoRescisao FiltroRescisao
        {
            get
            {
                // Every read builds a new object from the current control values and overwrites
                // the field with it.
                filtroRescisao = new FiltroDocumentoRescisao()
                {
                    DataInicial = control.DataInicial,
                    DataFinal = control.DataFinal,
                    DataInicialComplemento = control.DataInicialComplemento,
                    DataFinalComplemento = control.DataFinalComplemento,
                    TipoMotivoComplementar = control.TipoMotivo,
                    SomenteRescisaoComplementar = control.EhComplementar,
                    SomenteRescisaoNormal = control.EhNormal,
                    SomenteRescisaoSimulada = control.EhSimulada,
                    IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados,
                    TipoTratamentoVerbaRescisoriaValorZerado = control.TipoTratamento,
                    TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario,
                    DemonstrarValoresZerados = control.DemonstrarValoresZerados,
                    IdResponsavel = control.IdResponsavel,   
                                   
                };

                return filtroRescisao;
            }
            set
            {
                // The control is initialized before the value is stored, so the field holds
                // exactly what was assigned.
                control.InicializaContoles(value);
                filtroRescisao = value;
            }
        }

        public SelecaoLeiauteFuncionarioComplementarForm(bool manterFiltro)
            : base(true, manterFiltro, true, true, false, false, false)
        {
            this.control = new PeriodoDemitidosComplementarUserControl();
            // Any check change in the period control reruns the termination search and refreshes
            // the employee list.
            this.control.AlterouCheck += new EventHandler(OnAlterouCheck);
            
            this.SelecaoFuncionariosControl.ExibirDemitidos = true;            

            this.AdicionaControleFiltro(control);
            // Entering the selection tab also refilters, so the list matches the period currently
            // typed in.
            this.TabSelecao.Enter += new EventHandler(OnAlterouCheck);

            this.MinimumSize = new System.Drawing.Size(600, 400);

            this.MudouModeloSelecionado += new EventHandler(SelecaoLeiauteFuncionarioComplementarForm_MudouModeloSelecionado);
        }

        /// <summary>The termination documents, each function the report emits.</summary>
        public override void AdicionaTipoLeiaute()
        {
            // First adds a fixed set of eight termination layouts, then the layout types from
            // DocumentoRescisaoFuncionario.
            AdicionaTipoLeiaute(new[] { DocumentoComunicadoDispensa.GetTipoLeiaute(), DocumentoGRFC.GetTipoLeiaute(), DocumentoTermoRescisao.GetTipoLeiaute(),
                DocumentoTermoRescisaoPortaria1621.GetTipoLeiaute1621(), DocumentoTermoRescisaoPortaria1621.GetTipoLeiaute1057(), DocumentoGrupoEventosTermoRescisao.GetTipoLeiaute(),
                DocumentoGrupoEventosTermoRescisaoPortaria1621.GetTipoLeiaute1621(), DocumentoGrupoEventosTermoRescisaoPortaria1621.GetTipoLeiaute1057() });
            AdicionaTipoLeiaute(DocumentoRescisaoFuncionario.GetTiposLeiaute());
        }

        private void SelecaoLeiauteFuncionarioComplementarForm_MudouModeloSelecionado(object sender, EventArgs e)
        {
            if (base.Selecionados != null)
            {
                // Passes true only when at least one model is selected and the first one's
                // function is "TRV". An empty selection passes false, and a null selection skips
                // the call.
                control.OnMudouModeloSelecionado(base.Selecionados.Length > 0 ? base.Selecionados[0].TipoLeiaute.Funcao == "TRV" : false);
            }
        }

        private void OnAlterouCheck(object sender, EventArgs e)
        {
            AplicaFiltroDemitidos();
        }

        private void AplicaFiltroDemitidos()
        {
            // Search filter built from the same period and type options that FiltroRescisao
            // copies.
            RescisaoFiltro filtro = new RescisaoFiltro();
            filtro.DataInicial = control.DataInicial;
            filtro.DataFinal = control.DataFinal;
            filtro.DataInicialComplemento = control.DataInicialComplemento;
            filtro.DataFinalComplemento = control.DataFinalComplemento;
            filtro.TipoMotivoComplementar = control.TipoMotivo;
            filtro.SomenteRescisaoComplementar = control.EhComplementar;
            filtro.SomenteRescisaoNormal = control.EhNormal;
            filtro.SomenteRescisaoSimulada = control.EhSimulada;

            Rescisao[] rescisoes = new ELDETEC.Radar.Folha.Biz.RescisaoBiz().Busca(filtro);

            FuncionarioFiltro funcionarios = new FuncionarioFiltro();

            if (rescisoes.Length > 0)
            {
                foreach (Rescisao rescisao in rescisoes)
                {
                    // Adds each employee only once. For example, terminations for employees 5, 5
                    // and 7 give the ids 5 and 7.
                    if (Array.IndexOf(funcionarios.GetIdsFuncionarios(), rescisao.IdFuncionario) == -1)
                    {
                        funcionarios.AdicionaIdFuncionario(rescisao.IdFuncionario);
                    }
                }
            }
            else
            {
                // Null marks that no termination matched; below it disables the employee list.
                funcionarios = null;
            }

            bool mudar = false;

            // The list is rebuilt when either filter is null, when the counts differ, or when the
            // counts are equal but a current id is absent from the new set. For example, current
            // {3,4} and new {3,5} have equal counts, but 4 is missing, so mudar becomes true.
            if (this.SelecaoFuncionariosControl.Filtro == null || funcionarios == null)
            {
                mudar = true;
            }
            else if ((this.SelecaoFuncionariosControl.Filtro as FuncionarioFiltro).GetIdsFuncionarios().Length == funcionarios.GetIdsFuncionarios().Length)
            {
                foreach (uint id in (this.SelecaoFuncionariosControl.Filtro as FuncionarioFiltro).GetIdsFuncionarios())
                {
                    if (Array.IndexOf(funcionarios.GetIdsFuncionarios(), id) == -1)
                    {
                        mudar = true;
                        break;
                    }
                }
            }
            else
            {
                mudar = true;
            }

            if (mudar)
            {
                // BeginUpdate and EndUpdate enclose the enable, filter, selection and display
                // changes so they are applied as one refresh.
                this.SelecaoFuncionariosControl.BeginUpdate();
                // OnControleValido reads this Enabled state to tell "no terminations found" apart
                // from "nothing selected".
                this.SelecaoFuncionariosControl.Enabled = funcionarios != null;
                this.SelecaoFuncionariosControl.Filtro = funcionarios;
                this.SelecaoFuncionariosControl.Seleciona(funcionarios, true);
                this.SelecaoFuncionariosControl.Mostra(funcionarios);
                this.SelecaoFuncionariosControl.EndUpdate();

                // The search filter's employees are replaced with those now selected, and its
                // values are copied into the object returned by the FiltroRescisao getter.
                filtro.LimpaFuncionarios();
                filtro.AdicionaFuncionario(this.FuncionariosSelecionados);
                this.FiltroRescisao.LoadFrom(filtro);
            }
        }

        protected override bool OnControleValido()
        {
            // Base validation runs first; its failure stops here with no extra message.
            if (!base.OnControleValido())
            {
                return false;
            }

            // When the list is enabled, at least one employee must be selected. A disabled list
            // means the termination search found nothing.
            if (SelecaoFuncionariosControl.Enabled)
            {
                uint[] ids = this.SelecaoFuncionariosControl.Selecionados;
                if (ids == null || ids.Length <= 0)
                {
                    this.MessageBox("Nenhum " + Funcionario.DescricaoTela + " foi selecionado");
                    (this.FindForm() as DataForm).SetFocusIn(this.SelecaoFuncionariosControl);
                    return false;
                }
            }
            else
            {
                this.MessageBox("Não existem empregados que contemplem o filtro informado.");
                return false;
            }

            return true;
        }

        public object LeFiltro()
        {
            // The key "TRE" is shared by reading and saving, so both use the same stored filter.
            return FiltroMemorizavelBiz.LeFiltro<FiltroDocumentoRescisao>("TRE");
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro<FiltroDocumentoRescisao>("TRE", FiltroRescisao);
        }

        public void Limpa()
        {
            FiltroRescisao = new FiltroDocumentoRescisao();
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

        public void SetFiltro(object filtro)
        {
            FiltroRescisao = (FiltroDocumentoRescisao)filtro;
        }

        public uint[] FuncionariosSelecionados
        {
            get
            {
                // Ids currently checked in the employee selection; AplicaFiltroDemitidos copies
                // these into the search filter.
                return base.SelecaoFuncionariosControl.Selecionados;
            }
        }
    }
}
