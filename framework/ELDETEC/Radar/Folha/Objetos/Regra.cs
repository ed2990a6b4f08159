using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A calculation rule of regras.xml as FPCompilador edits it: its name (the key that pay items
	/// name), description, group, value type, the kind of average (average groups) or of additional
	/// (additional groups) and whether the pay item's value may be typed. The shipped rules are not
	/// Personalizada and stay as they are.
	/// </summary>
	public class Regra : WKObject
	{
		public Regra()
		{
			Personalizada = true;
		}

		public string Nome { get; set; }

		public string Descricao { get; set; }

		public TipoGrupoRegra Grupo { get; set; }

		public TipoValorRegra TipoValor { get; set; }

		public TipoMedia TipoMedia { get; set; }

		public TipoAdicional TipoAdicional { get; set; }

		public bool HabilitarValor { get; set; }

		public bool Personalizada { get; set; }
	}
}
