using System;

using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace FPTreinamento
{
	/// <summary>
	/// Esta é a tela que manipula objetos que são do tipo <see cref="Treinamento"/>.
	/// </summary>
	public class TreinamentoMainForm : RadarDataFormFiltro<Treinamento>
	{
		/// <summary>
		/// Obtém o título do formulário. Usado pela própria interface.
		/// </summary>
		protected override string TituloFiltro { get { return "Filtro de Treinamento e Desenvolvimento - T&D"; } }

		/// <summary>
		/// Função de seleção da chave de alteração do objeto. Esta chave é usada para que
		/// o botão de alteração ou inclusão funcione depois que um registro é alterado ou incluido.
		/// </summary>
		/// <value>O Id, que não muda quando Novo Código troca o código.</value>
		public override Func<Treinamento, IComparable> ChaveAlteracaoFiltro
		{
			get { return new Func<Treinamento, IComparable>(x => x.Id); }
		}
	}
}
