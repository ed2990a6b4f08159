using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The contracts of the employees (CO2): a record per employee with his department and position, in a model of the layout.</summary>
	public class DocumentoContratos_CO2 : DocumentoFuncionarioBase
	{
		/// <summary>What a contract is made of: the employees, the layout and model and the module issuing it.</summary>
		public class ParametrosContratos
		{
			public Parametros Parametros { get; set; }

			public TipoLeiaute TipoLeiauteModulo { get; set; }

			public string Modelo { get; set; }

			public Modulo ModuloOrigem { get; set; }
		}

		/// <summary>The layouts of the contracts: the text models and the print layout.</summary>
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			return new[]
			{
				new TipoLeiaute(Modulo.Folha, "CO2", TipoModelador.Default, "Leiaute de Texto Contratos"),
				new TipoLeiaute(Modulo.Folha, "CO2", TipoModelador.Crystal, "Leiaute de Impressão Contratos")
			};
		}

		public static ParametrosContratos GetParametrosContratos(Modulo moduloOrigem, Parametros parametros, ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado)
		{
			return new ParametrosContratos { Parametros = parametros, TipoLeiauteModulo = selecionado.TipoLeiaute, Modelo = selecionado.Modelo, ModuloOrigem = moduloOrigem };
		}

		/// <returns>The last file written (null when the layout prints).</returns>
		public static string Gera(ParametrosContratos parametros, bool visualizar, int copias = 1)
		{
			string arquivo = null;
			for (int copia = 0; copia < System.Math.Max(1, copias); copia++)
				arquivo = GeraDocumento(parametros.Parametros, parametros.TipoLeiauteModulo, parametros.Modelo, TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual);
			return arquivo;
		}
	}
}
