/*
 * Builds a report-layout selection form for FiltroDesoneracao by placing
 * SelecaoDesoneracaoUserControl alongside the base class's employee selector. Reading Filtro
 * creates a new filter each time from the control's competence range and cost-center flag plus the
 * selected branches. Assigning Filtro pushes a filter back into both controls. Validation, error
 * text and initial focus are all delegated to the embedded control.
 */
using Folha.Relatorios;
using System;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Folha.Biz.Relatorio;

 namespace Folha.Relatorios
 {
    internal sealed class SelecaoLeiauteDesoneracaoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroDesoneracao>
     {
        private readonly SelecaoDesoneracaoUserControl control;

         #region Propriedades

         public override FiltroDesoneracao Filtro
         {
             get
             {
                 // The branch list falls back to RadarInstance.FiliaisAtivas when the selector has
                 // none chosen, so an empty selection means all active branches rather than no
                 // branch.
                 return new FiltroDesoneracao()
                            {
                                MesAnoInicial = control.MesAnoInicial,
                                MesAnoFinal = control.MesAnoFinal,
                                ListarRateioCentroCusto = control.ListarRateioCentroCusto,
                                IdsFiliais = SelecaoFuncionariosControl.IdsFiliaisSelecionadas.Length > 0 ? SelecaoFuncionariosControl.IdsFiliaisSelecionadas : ELDETEC.Radar.RadarInstance.FiliaisAtivas
                            };
             }

             set
             {
                 control.InicializaControles(value);
                 SelecaoFuncionariosControl.IdsFiliaisSelecionadas = value.IdsFiliais;
             }
         }

         public override String FuncaoDocumento
         {
             get{ return "DES"; }
         }
         #endregion

         #region Construtores

         public SelecaoLeiauteDesoneracaoForm()
             : base(true, true, true, false, true, false, false)
         {
             // Turns off the cargo, cost-center, department and scale trees and hides individual
             // employees, leaving the branch selection that Filtro reads.
             SelecaoFuncionariosControl.TreeCargos = false;
             SelecaoFuncionariosControl.TreeCentroCusto = false;
             SelecaoFuncionariosControl.TreeDepartamentos = false;
             SelecaoFuncionariosControl.TreeEscalas = false;
             SelecaoFuncionariosControl.OcultarEmpregados= true;

             // Filtro, BuscaMensagemErro, focus and validation all dereference this field, so it
             // must be assigned here before any of them run.
             control = new SelecaoDesoneracaoUserControl();
             AdicionaControleFiltro(control);
         }

         #endregion

         #region Métodos Públicos

         public override string BuscaMensagemErro()
         {
             return control.BuscaMensagemErro();
         }

         public override void SetFocusNoPrimeiroControle()
         {
             control.Focus();
         }

         #endregion

         #region Métodos Protegidos

         /// <summary>
         /// Routes the form's validation through the control, which shows its own message box on
         /// failure.
         /// </summary>
         protected override bool OnControleValido()
         {
             return control.ControleEhValido();
         }

         #endregion
    }
 }
