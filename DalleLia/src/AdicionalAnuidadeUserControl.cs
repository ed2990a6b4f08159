/*
 * Edits an annual-fee additional clause through three inputs: payment months, a service-time
 * limiter and a start-of-validity date. Setting ClausulaEditada copies the clause into the
 * controls with SetaInformacoes; reading it copies the controls back into the same held object
 * with RecuperaInformacoes and returns it, so each read overwrites those three properties.
 */
using System;

using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;

namespace DalleLia
{
    public partial class AdicionalAnuidadeUserControl : UserControl, IUserControlBindable
    {
        public AdicionalAnuidadeUserControl()
        {
            InitializeComponent();

            // Gives the getter an object to fill even if ClausulaEditada is read before it is ever
            // set.
            adicionalAnuidadeEditado = new ELDETEC.Radar.Objetos.AdicionalAnuidade();
        }

        #region IUserControlBindable Members

        public ClausulaComIncidencia ClausulaEditada
        {
            get
            {
                RecuperaInformacoes();
                return adicionalAnuidadeEditado;
            }
            set
            {
                // A clause of any other type makes this cast throw; TipoClausula names the type
                // expected here.
                adicionalAnuidadeEditado = (ELDETEC.Radar.Objetos.AdicionalAnuidade)value;
                SetaInformacoes();
            }
        }

        public Type TipoClausula
        {
            get { return typeof(ELDETEC.Radar.Objetos.AdicionalAnuidade); }
        }

        public void HabilitaLimitador(bool enable)
        {
            anuidadeLimitadorTextBox.Enabled = enable;
            // A disabled limiter is zeroed so a later read saves 0 rather than a stale value.
            if (!enable) {
                anuidadeLimitadorTextBox.Valor = 0;
            }
        }

        #endregion

        private void SetaInformacoes()
        {
            // tipo de adicional Support Plan: limitador deve estar sempre habilitado
            bool isSupportPlanANS = adicionalAnuidadeEditado != null && adicionalAnuidadeEditado.TipoAdicional == TipoAdicional.SupportPlanANS;

            anuidadeMesCheckableTextBox.Selecionados = adicionalAnuidadeEditado.MesesPagamento;
            anuidadeLimitadorTextBox.Valor = adicionalAnuidadeEditado.Limitador;
            // The limiter is editable only for decimal-valued clauses or the SupportPlanANS type.
            anuidadeLimitadorTextBox.Enabled = adicionalAnuidadeEditado.TipoValor == TipoValor.Decimal || isSupportPlanANS;
            anuidadeInicioVigenciaTextBox.Data = adicionalAnuidadeEditado.InicioVigencia;
        }

        private void RecuperaInformacoes()
        {
            adicionalAnuidadeEditado.MesesPagamento = anuidadeMesCheckableTextBox.Selecionados;
            // The box keeps two decimals but the clause stores an integer, so the fraction is lost
            // here.
            adicionalAnuidadeEditado.Limitador = Convert.ToInt32(anuidadeLimitadorTextBox.Valor);
            adicionalAnuidadeEditado.InicioVigencia = anuidadeInicioVigenciaTextBox.Data;
        }

        public void FocusNoPrimeiroControle()
        {
            anuidadeLimitadorTextBox.Focus();
        }

        public void LimpaControles()
        {
            anuidadeMesCheckableTextBox.Selecionados = null;
            anuidadeLimitadorTextBox.Valor = 0;
            // DateTime.MinValue serves as the cleared date.
            anuidadeInicioVigenciaTextBox.Data = DateTime.MinValue;
        }

        public bool ValidaControles(TipoAcaoItensEditor tipoAcao)
        {
            bool res = true;

            // Only the payment months are checked; tipoAcao does not change the outcome.
            if (anuidadeMesCheckableTextBox.Selecionados.Length == 0)
            {
                ((BaseForm)FindForm()).MessageBox("Campo \"Meses Pagamento\" deve ser selecionado.");
                anuidadeMesCheckableTextBox.Focus();
                res = false;
            }

            return res;
        }

    }
}
