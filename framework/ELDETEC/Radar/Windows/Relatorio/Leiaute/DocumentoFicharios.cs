using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The file cards of the employees (FNI): a record per employee with his department and position (and the dependents the parameters ask for).</summary>
	public class DocumentoFicharios : DocumentoFuncionarioBase
	{
		/// <summary>The layouts of the file cards: the text models and the print layout.</summary>
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			return new[]
			{
				new TipoLeiaute(Modulo.Folha, "FNI", TipoModelador.Default, "Leiaute de Texto Fichários"),
				new TipoLeiaute(Modulo.Folha, "FNI", TipoModelador.Crystal, "Leiaute de Impressão Fichários")
			};
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(Modulo moduloOrigem, Parametros parametros, TipoLeiaute tipoLeiaute, string modelo, bool visualizar)
		{
			return GeraDocumento(parametros, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual);
		}
	}
}
