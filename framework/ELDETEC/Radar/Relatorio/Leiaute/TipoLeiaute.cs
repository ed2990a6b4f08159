namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>
	/// A kind of layout a selection window offers: the module, the function (its sigla, the folder
	/// Leiautes/&lt;Funcao&gt; of the data folder holding its models) and its description.
	/// </summary>
	public class TipoLeiaute
	{
		public TipoLeiaute(Modulo modulo, string funcao, string descricao)
		{
			Modulo = modulo;
			Funcao = funcao;
			Descricao = descricao;
		}

		public TipoLeiaute(Modulo modulo, string funcao, TipoModelador tipoModelador, string descricao)
			: this(modulo, funcao, descricao)
		{
			TipoModelador = tipoModelador;
		}

		public Modulo Modulo { get; private set; }

		/// <summary>The editor of the layout's models (Default: the text models).</summary>
		public TipoModelador TipoModelador { get; private set; }

		public string Funcao { get; private set; }

		public string Descricao { get; private set; }

		public override string ToString()
		{
			return Descricao;
		}
	}
}
