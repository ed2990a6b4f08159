using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
	/// <summary>
	/// Chooses several salary kinds (TipoSalario); OK keeps the ones checked in
	/// SalariosSelecionados.
	/// </summary>
	public class SalariosBotaoEstendidoForm : EnumBotaoEstendidoForm<TipoSalario>
	{
		public SalariosBotaoEstendidoForm()
			: base("Salários")
		{
		}

		public TipoSalario[] SalariosSelecionados
		{
			get { return Selecionados; }
			set { Selecionados = value; }
		}
	}
}
