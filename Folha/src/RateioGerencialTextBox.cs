using System;
using ELDETEC.Radar.Windows;

namespace Folha
{
    /// <summary>
    /// Same behavior as DalteRelrencialTextBox except the extended button, which here opens no
    /// separate editor.
    /// </summary>
    internal class RateioGerencialTextBox : DalteRelrencialTextBox
    {
        /// <summary>
        /// Empty override on purpose: calling base would bring back the editor this control must
        /// not show.
        /// </summary>
        protected override void BotaoEstendido_Click(object sender, EventArgs e)
        {
            // Esse controle por padrão abre um editor ao usuário clicar em editar.
            // Porém esse comportamento não é aceitado para o controle sendo usado
            // no novo editor de rateio de intermediação, então isso substitui essa
            // funcionalidade.
        }

    }
}
