 /*
  * A layout-selection form that adds a SelecaoValeAlimentacaoUserControl as its filter control and
  * turns that control's inputs, together with the base form's employee selection, into a
  * RelatorioValeAlimentacaoFiltro. Validation is handed to the user control, so a caller should
  * read Filtro only after the form has passed OnControleValido.
  */
 using System.Collections;
 using System.Windows.Forms;
 using ELDETEC.Radar.Folha.Data;
 using ELDETEC.Radar.Folha.Relatorio.Leiaute;
 using ELDETEC.Radar.Folha.Windows;
 using ELDETEC.Windows.Forms;
 using ELDETEC.Radar.Windows;
 
 namespace Folha.Relatorio.WinForms
 {
     internal sealed class SelecaoLeiauteValeAlimentacaoForm : ELDETEC.Radar.Windows.SelecaoLeiauteForm
     {
         private Folha.Relatorio.WinForms.SelecaoValeAlimentacaoUserControl control;
 
         public SelecaoLeiauteValeAlimentacaoForm()
             : base(false, true, true, true)
         {
             control = new Folha.Relatorio.WinForms.SelecaoValeAlimentacaoUserControl();
             // The control is created before it is registered with the base form, which places it
             // among the filter inputs; Filtro and OnControleValido both read this same instance.
             base.AdicionaControleFiltro(control);
         }
 
         public RelatorioValeAlimentacaoFiltro Filtro
         {
             get
             {
                 // A new filter object is built on every read, so changing a returned filter does
                 // not affect later reads.
                 RelatorioValeAlimentacaoFiltro filtro = new RelatorioValeAlimentacaoFiltro();
                 filtro.IdsFuncionarios = base.SelecaoFuncionariosControl.Selecionados;
                 filtro.IdTerceiro = this.control.IdTerceiro;
                 filtro.Periodo = this.control.Periodo;
                 // The list holds zero, one or two benefit types; with both boxes checked it holds
                 // ValeAlimentacao then ValeRefeicao. It would be empty only if neither box is
                 // checked, a case ControleValido rejects.
                 filtro.TiposBeneficios = new ArrayList();
 
                 if (this.control.ValeAlimentacao)
                     filtro.TiposBeneficios.Add(ELDETEC.Radar.Folha.Objetos.Beneficios.TipoBeneficio.ValeAlimentacao);
                 
                 if (this.control.ValeRefeicao)
                     filtro.TiposBeneficios.Add(ELDETEC.Radar.Folha.Objetos.Beneficios.TipoBeneficio.ValeRefeicao);
 
                 return filtro;
             }
         }
 
         /// <summary>
         /// Validity comes from the user control's checks: a period must be set and at least one
         /// benefit chosen.
         /// </summary>
         protected override bool OnControleValido()
         {
             return control.ControleValido();
         }
 	}
 }
