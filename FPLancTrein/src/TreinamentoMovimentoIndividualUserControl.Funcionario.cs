using System;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPLancTrein
{
	public sealed partial class TreinamentoMovimentoIndividualUserControl
	{
		/// <summary>
		/// A new training for the employee with the code (the codes of -R, one after each save): the
		/// form in inclusion with the employee in its box and, when given, the modality. It runs once
		/// the current click is done, so that the inclusion that follows a save does not empty it.
		/// </summary>
		public override void SetFuncionario(uint codigo, TipoModalidadeTreinamento tipoModalidadeTreinamento = default(TipoModalidadeTreinamento))
		{
			Funcionario funcionario = editor.FuncionarioBiz.Busca().FirstOrDefault(f => f.Codigo == codigo);
			if (funcionario == null)
				return;
			BeginInvoke(new Action(() =>
			{
				editor.OnInclusao();
				funcionarioTextBox.IdFuncionario = funcionario.Id;
				if (tipoModalidadeTreinamento != TipoModalidadeTreinamento.Nenhum)
					tipoModalidadeTreinamentoComboBox.TipoSelecionado = tipoModalidadeTreinamento;
				SetFocusInPrimeiroControle();
			}));
		}
	}
}
