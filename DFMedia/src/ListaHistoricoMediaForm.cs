using System.Windows.Forms;

using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFMedia
{
	#region ListaHistoricoMediaForm
	/// <summary>
	/// History list form bound to HistoricoMedia entries; the history kind and module are fixed
	/// here, so the base form needs only the average's data.
	/// </summary>
	public sealed class ListaHistoricoMediaForm : ListaHistoricoBaseForm<HistoricoMedia>
	{	
		public override TipoHistorico TipoHistorico { get { return TipoHistorico.MEDIA; } }

		/// <summary>
		/// Construtor padrão.
		/// </summary>
		public ListaHistoricoMediaForm()
		{
		}

		/// <summary>
		/// Construtor carregando o filtro na tela.
		/// </summary>
		/// <param name="modoListaHistorico">Indica se esta tela será invocada somente para consulta ou para consultar e/ou alterar.</param>
		/// <param name="media">Indica os filtros que serão alimentados na tela.</param>
		/// <param name="limites">Indica os valores dos limites iniciais para calculos de históricos.</param>
		public ListaHistoricoMediaForm( ModoListaHistorico modoListaHistorico, MediaEvento media, LimitesCalculos limites )
			: base( modoListaHistorico, media.GetHistoricos(), new HistoricoMedia( media ), limites, Modulo.Media )
		{
			// The title shows the average's code and description, so several history forms open at
			// once can be told apart.
			Text = string.Format( "Histórico de Médias - {0} - {1}", media.Codigo, media.Descricao );
		}

		/// <summary>
		/// Indica se o historico pode ser excluido.
		/// </summary>
		public override bool PodeExcluirHistorico( HistoricoMedia historico )
		{
			// Every history entry of an average may be deleted, with no condition on the entry.
			return true;
		}
	}
	#endregion
}
