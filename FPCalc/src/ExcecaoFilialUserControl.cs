using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPCalc
{
    /// <summary>
    /// Classe que o controle de exceção de filial, para a previsão de pagamento
    /// </summary>
    public partial class ExcecaoFilialUserControl : ExcecaoBaseUserControl
    {
        /// <summary>
        /// construtor, inicializando os controles visuais
        /// </summary>
        public ExcecaoFilialUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Retorna o tipo de exceção que o controle responde
        /// </summary>
        /// <returns>Retorna TipoExcecaoPagamento.Filial</returns>
        public override TipoExcecaoPagamento GetTipoExcecao()
        {
            return TipoExcecaoPagamento.Filial;
        }

        /// <summary>
        /// Adiciona os ids das filiais
        /// </summary>
        public override void AdicionaIds(ushort[] ids)
        {
            filialTextBox.SetIdsSelecionados(ids);
        }

        /// <summary>
        /// retona os ids selecionados
        /// </summary>
        public override ushort[] GetIds()
        {
            // ToArray returns a new array on each call.
            return filialTextBox.GetIdsSelecionados<ushort>().ToArray();
        }

        /// <summary>
        /// Valida os campos do controle visual, verificado se algum campo está vazio
        /// </summary>
        public override bool ValidaCampos(ExcecaoValidator validador)
        {
            // Validation fails when no branch is selected; the count is read fresh from the text
            // box on each call.
            if (GetIds().Length == 0)
            {
                // The validator carries the message and focus target so the caller can report the
                // error at the branch field.
                validador.Valid = false;
                validador.Message = "Filial deve ser informada.";
                validador.SetControlToFocus(filialTextBox);
                return false;
            }
            return true;
        }
    }
}
