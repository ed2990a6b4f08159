namespace ELDETEC.Radar.Windows
{
	/// <summary>A layout model of a module's function (a LeiauteComboBox lists them by name).</summary>
	public class InfoModelo
	{
		public InfoModelo(Modulo modulo, string funcao, string nome)
		{
			Modulo = modulo;
			Funcao = funcao;
			Nome = nome;
		}

		public Modulo Modulo { get; private set; }

		public string Funcao { get; private set; }

		/// <summary>The model's name, as it is kept where it is chosen.</summary>
		public string Nome { get; private set; }

		public override string ToString()
		{
			return Nome;
		}
	}
}
