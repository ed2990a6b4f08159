/*
 * Collects the branch, union, fiscal year, due date, share capital or revenue, and payroll
 * calculation for the union contribution report. The radio buttons choose between employee and
 * employer unions. Choosing a union enables only the fields its contribution type needs and fills
 * in a suggested due date. Validation checks the fields in a fixed order, shows each message
 * through the parent form, and focuses the first field that fails. The parent form must be a
 * SelecaoContribuicaoSindicalForm, because every validation message casts ParentForm to that type.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Forms;
using SelecaoContribuicaoSindicalForm = Folha.Relatorios.SelecaoContribuicaoSindicalForm;

namespace Folha.Relatorio.WinForms
{
    /// <summary>
    /// Controla os campos que são específicos da contribuição sobre faturamento,
    /// mais utilizados por sindicatos patronais.
    /// </summary>
    public partial class SelecaoContribuicaoSindicalUserControl : DataUserControl
    {
        /// <summary>
        /// Created on first use with the current company. SugereVencimento uses it to find the last
        /// working day when a branch is selected.
        /// </summary>
        ELDETEC.Radar.Biz.FeriadoBiz feriadoBiz;
        internal ELDETEC.Radar.Biz.FeriadoBiz FeriadoBiz
        {
            get
            {
                if( feriadoBiz == null )
                {
                    feriadoBiz = new ELDETEC.Radar.Biz.FeriadoBiz( RadarInstance.EmpresaAtual );
                }
                return feriadoBiz;
            }
        }
        /// <summary>
        /// Obtém o Id do sindicato selecionado.
        /// </summary>
        public UInt16 IdSindicato
        {
            get { return sindicatoTextBox.IdSindicato; }
        }
        /// <summary>
        /// Obtém o idfilial da filial selecionada.
        /// </summary>
        public UInt16 IdFilial
        {
            get { return filialTextBox.IdFilial; }
        }
        /// <summary>
        /// Obtém o exercicio da taxa.
        /// </summary>
        public int Exercicio
        {
            get
            {
                // An empty fiscal year reads as 0, and any other text is parsed as an integer.
                if( exercicioTextBox.Text.Length == 0 )
                    return 0;
                else
                    return int.Parse( exercicioTextBox.Text );
            }
        }
        /// <summary>
        /// Obtém o capital social ou o faturmaneto.
        /// </summary>
        public decimal CapitalSocialFaturamento
        {
            get { return capitSocFaturTextBox.Valor; }
        }
        /// <summary>
        /// Obtém o calculo para extração dos empregados.
        /// </summary>
        public Calculo CalculoSelecionado
        {
            get { return calculoTextBox.CalculoSelecionado; }
        }
        /// <summary>
        /// Obtém a data de pagamento da guia.
        /// </summary>
        public DateTime DataPagamento
        {
            get { return vencimentoTextBox.Data; }
        }

        /// <summary>
        /// Constutor padrão.
        /// </summary>
        public SelecaoContribuicaoSindicalUserControl()
        {
            InitializeComponent();
            // The calculation competence starts at the month before today, so in March it is
            // February.
            calculoTextBox.CompetenciaSelecionada = new WK.Competencia( DateTimeHelper.Now.AddMonths( -1 ) );
            patronalRadioButton.Checked = true;
            sindicatoTextBox.TipoSindicato = 
                empregadosRadioButton.Checked ? TipoSindicato.Empregados : TipoSindicato.Patronal ;
        }

        /// <summary>
        /// Only the employee radio button is wired to this handler, but CheckedChanged fires when
        /// it is checked and when it is unchecked, so switching either way reaches here. The
        /// calculation field is enabled only for employee unions, and the due date is cleared.
        /// </summary>
        private void categoriaSindicato_CheckedChanged( object sender, System.EventArgs e )
        {
            sindicatoTextBox.TipoSindicato = empregadosRadioButton.Checked ?
                TipoSindicato.Empregados : TipoSindicato.Patronal;
            calculoTextBox.Enabled = empregadosRadioButton.Checked;
            calculoTextBox.CompetenciaSelecionada = new WK.Competencia( DateTimeHelper.Now.AddMonths( -1 ) );
            vencimentoTextBox.Data = DateTime.MinValue;
        }

        /// <summary>
        /// Gives code in the same assembly access to the protected validation.
        /// </summary>
        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        /// <summary>
        /// Valida o controle, verificando se existem selecoes válidas.
        /// </summary>
        protected override bool OnControleValido()
        {
            // Checks run in this order: branch, union, fiscal year, due date, capital or revenue,
            // and calculation. Validation stops at the first failure. The last four are checked
            // only when enabled or read-only, so fields disabled for the current contribution type
            // are skipped.
            if( filialTextBox.FilialSelecionada == null || filialTextBox.FilialSelecionada.Id == 0 )
            {
                ( (SelecaoContribuicaoSindicalForm)ParentForm ).MessageBox( "Nenhuma filial foi selecionada.",
                    "Radar Folha", MessageBoxIcon.Information );
                filialTextBox.Focus();
                return false;
            }
            if( sindicatoTextBox.SindicatoSelecionado == null ||
                sindicatoTextBox.SindicatoSelecionado.Id == 0 )
            {
                ( (SelecaoContribuicaoSindicalForm)ParentForm ).MessageBox( "Nenhum sindicato foi selecionado",
                    "Radar Folha", MessageBoxIcon.Information );
                sindicatoTextBox.Focus();
                return false;
            }
            // The year must lie between 1900 and 3000 inclusive. Non-numeric text converts to 0
            // and fails, so "abc" is rejected.
            if( ( exercicioTextBox.Enabled || exercicioTextBox.ReadOnly ) &&
                ( exercicioTextBox.Text == "" || 
                Conversao.ParaInt( exercicioTextBox.Text, 0 ) < 1900 ||
                Conversao.ParaInt( exercicioTextBox.Text, 0 ) > 3000 ) )
            {
                ( (SelecaoContribuicaoSindicalForm)ParentForm ).MessageBox( "Exercício inválido.",
                    "Radar Folha", MessageBoxIcon.Information );
                exercicioTextBox.Focus();
                return false;
            }
            if( ( vencimentoTextBox.Enabled || vencimentoTextBox.ReadOnly ) &&
                (WK.DateTimeHelper.EhDataZerada( vencimentoTextBox.Data ) || vencimentoTextBox.Data == DateTime.MinValue ) )
            {
                ( (SelecaoContribuicaoSindicalForm)ParentForm ).MessageBox( "Vencimento inválido.",
                    "Radar Folha", MessageBoxIcon.Information );
                vencimentoTextBox.Focus();
                return false;
            }
            // Zero or a negative amount is rejected.
            if( ( capitSocFaturTextBox.Enabled || capitSocFaturTextBox.ReadOnly ) &&
                capitSocFaturTextBox.Valor <= 0 )
            {
                ( (SelecaoContribuicaoSindicalForm)ParentForm ).MessageBox( "Capital Social/Faturamento inválido.",
                    "Radar Folha", MessageBoxIcon.Information );
                capitSocFaturTextBox.Focus();
                return false;
            }
            if( ( calculoTextBox.Enabled || calculoTextBox.ReadOnly ) &&
                calculoTextBox.CompetenciaSelecionada == Competencia.MinValue )
            {
                ( (SelecaoContribuicaoSindicalForm)ParentForm ).MessageBox( "Cálculo inválido.",
                    "Radar Folha", MessageBoxIcon.Information );
                calculoTextBox.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works out again which fields apply to the new union, then moves focus based on those
        /// fields, checking the fiscal year first.
        /// </summary>
        private void sindicatoTextBox_RegistroChanged( object sender, System.EventArgs e )
        {
            ExecutaModificacaoSindicato();
            if( exercicioTextBox.Enabled )
                exercicioTextBox.Focus();
            else if( vencimentoTextBox.Enabled )
                vencimentoTextBox.Focus();
            else if( capitSocFaturTextBox.Enabled )
                vencimentoTextBox.Focus();
            else if( calculoTextBox.Enabled )
                calculoTextBox.Focus();
        }

        /// <summary>
        /// Disables all four dependent fields, then enables them by case. Employee unions get only
        /// the calculation field. An employer union with no contribution type, or no union at all,
        /// leaves all four disabled. Mensalidade enables fiscal year, due date and capital. Fatura
        /// enables all four. Folha enables fiscal year, calculation and a read-only due date.
        /// Servidores enables only the fiscal year. CapitalSocial enables capital and fiscal year.
        /// </summary>
        private void ExecutaModificacaoSindicato()
        {
            calculoTextBox.Enabled = exercicioTextBox.Enabled = 
                vencimentoTextBox.Enabled = capitSocFaturTextBox.Enabled = false;
            // Clears read-only left over from an earlier Folha union or from SugereVencimento.
            // Folha sets it again after the suggestion.
            vencimentoTextBox.ReadOnly = false;
            if( empregadosRadioButton.Checked )
            {
                calculoTextBox.Enabled = true;
                return;
            }

            SindicatoPatronal sindicato = sindicatoTextBox.SindicatoSelecionado as SindicatoPatronal;
            if( sindicato == null || sindicato.Id == 0 || sindicato.TipoContribuicao == TipoContribuicao.Nenhum )
                return;
            SugereVencimento();
            if( sindicato.TipoContribuicao == TipoContribuicao.Mensalidade )
            {
                exercicioTextBox.Enabled = vencimentoTextBox.Enabled = capitSocFaturTextBox.Enabled = true;
            }
            else if( sindicato.TipoContribuicao == TipoContribuicao.Fatura )
            {
                exercicioTextBox.Enabled = vencimentoTextBox.Enabled = calculoTextBox.Enabled = 
                    capitSocFaturTextBox.Enabled = true;
            }
            else if( sindicato.TipoContribuicao == TipoContribuicao.Folha )
            {
                exercicioTextBox.Enabled = calculoTextBox.Enabled = true;
                vencimentoTextBox.Enabled = true;
                vencimentoTextBox.ReadOnly = true;
            }
            else if( sindicato.TipoContribuicao == TipoContribuicao.Servidores )
            {
                exercicioTextBox.Enabled = true;
            }
            else if( sindicato.TipoContribuicao == TipoContribuicao.CapitalSocial )
            {
                capitSocFaturTextBox.Enabled = exercicioTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Leaving the fiscal year field recalculates the suggested due date for the new year.
        /// </summary>
        private void exercicioTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            SugereVencimento();
        }

        /// <summary>
        /// The year is taken from the field, falling back to the current year. Nothing happens
        /// unless the union is an employer union and the year is between 1900 and 3000.
        /// </summary>
        private void SugereVencimento()
        {
            this.Cursor = Cursors.WaitCursor;
            SindicatoPatronal sindicato = sindicatoTextBox.SindicatoSelecionado as SindicatoPatronal;
            int anoExercicio = Conversao.ParaInt( exercicioTextBox.Text, DateTimeHelper.Now.Year );
            if( sindicato == null || anoExercicio < 1900 || anoExercicio > 3000 )
            {
                this.Cursor = Cursors.Default;
                return;
            }
            DateTime[] vencimentos = sindicato.GetDatasPagamento();
            // A union with no payment dates gets a read-only due date, so validation still
            // requires a value in it.
            vencimentoTextBox.ReadOnly = vencimentos.Length == 0;
            
            DateTime diaVencimento = DateTime.MinValue;
            // Takes the first payment date that falls in the current month on or before today's
            // day, with its year replaced by the fiscal year. For example, if today is day 20 and
            // one date is day 10 of this month, the suggestion is day 10 of this month in the
            // fiscal year.
            foreach( DateTime vencimento in vencimentos )
            {
                if( vencimento.Month == DateTimeHelper.Now.Month )
                {
                    if( vencimento.Day <= DateTimeHelper.Now.Day )
                    {
                        diaVencimento = new DateTime(
                            Conversao.ParaInt( exercicioTextBox.Text, DateTimeHelper.Now.Year ),
                            vencimento.Month, vencimento.Day );
                        break;
                    }
                }
            }
            // With no match and no branch, the fallback is January 31 of the fiscal year. With a
            // branch, FeriadoBiz supplies that branch's last working day of January in the fiscal
            // year.
            vencimentoTextBox.Data = (diaVencimento != DateTime.MinValue ? diaVencimento : 
                 ((filialTextBox.FilialSelecionada == null || filialTextBox.FilialSelecionada.Id == 0) ? new DateTime( Conversao.ParaInt( exercicioTextBox.Text, DateTimeHelper.Now.Year ), 1, 31 ) :
                 FeriadoBiz.GetUltimoDiaUtilMes( filialTextBox.IdFilial, new WK.MesAno( 1, (ushort)Conversao.ParaInt( exercicioTextBox.Text, DateTimeHelper.Now.Year ) ),
                    false )));
            // The calculation competence follows the due date back one month, so a January due
            // date selects December of the year before.
            calculoTextBox.CompetenciaSelecionada = new WK.Competencia( vencimentoTextBox.Data.AddMonths( -1 ) );
            
            this.Cursor = Cursors.Default;
        }
        private void groupBox1_Enter( object sender, System.EventArgs e )
        {

        }
    }
}
