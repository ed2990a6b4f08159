 /*
  * A filter control that exposes the chosen period, the third party's id and two benefit
  * checkboxes as read-only properties, read by the layout form when it builds its report filter.
  * The constructor limits the third-party lookup to TipoTerceiro.FormaPagamento. ControleValido
  * runs its checks in a fixed order; the first failure shows a message, moves focus to the
  * offending field and stops.
  */
 using System.Windows.Forms;
 using ELDETEC;
 using ELDETEC.Radar.Windows;
 using ELDETEC.Radar.Objetos;
 using ELDETEC.Radar.Data;
 using WK;
 using ELDETEC.Radar.Folha.Data;
 using ELDETEC.Radar.Folha.Biz;
 using ELDETEC.Radar.Folha.Objetos;
 using ELDETEC.Windows.Forms;
 using ELDETEC.Radar.Folha.Relatorio.Leiaute;
 
 namespace Folha.Relatorio.WinForms
 {
     public partial class SelecaoValeAlimentacaoUserControl : WK.Windows.Forms.DataUserControl
     {
         #region Campos
 
         public MesAno Periodo
         {
             get { return periodoTextBox.MesAno; }
         }
 
         public bool ValeAlimentacao
         {
             get { return this.alimentacaoCheckBox.Checked; }
         }
 
         public bool ValeRefeicao
         {
             get { return this.refeicaoCheckBox.Checked; }
         }
 
         public uint IdTerceiro
         {
             get { return terceiroTextBox.IdTerceiro; }
         }
 
         #endregion
 
         public SelecaoValeAlimentacaoUserControl()
         {
             InitializeComponent();
             // This must come after InitializeComponent, because terceiroTextBox is created there.
             terceiroTextBox.Filtro.TipoTerceiro = TipoTerceiro.FormaPagamento;
         }
 
         internal bool ControleValido()
         {
             // MesAno.MinValue is treated as no period entered.
             if (this.periodoTextBox.MesAno == MesAno.MinValue)
             {
                 MessageBox.Show("Nenhum período foi selecionado ", "Radar Folha",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 this.periodoTextBox.Focus();
                 return false;
             }
 
             // Leaving both boxes unchecked would produce a filter with no benefit types, so it is
             // refused here and focus goes to the first checkbox.
             if (!this.ValeAlimentacao && !this.ValeRefeicao)
             {
                 MessageBox.Show("Nenhum benefício foi selecionado ", "Radar Folha",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 this.alimentacaoCheckBox.Focus();
                 return false;
             }
 
             // Once both local checks pass, the base control's validation has the final say.
             return base.OnControleValido();
         }
     }
 }
