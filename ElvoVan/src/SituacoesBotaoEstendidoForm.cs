using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
	/// <summary>
	/// Chooses several situation kinds (TipoSituacao); OK keeps the ones checked in
	/// SituacoesSelecionadas.
	/// </summary>
	public class SituacoesBotaoEstendidoForm : EnumBotaoEstendidoForm<TipoSituacao>
	{
		public SituacoesBotaoEstendidoForm()
			: base("Situações")
		{
		}

		public TipoSituacao[] SituacoesSelecionadas
		{
			get { return Selecionados; }
			set { Selecionados = value; }
		}
	}
}
