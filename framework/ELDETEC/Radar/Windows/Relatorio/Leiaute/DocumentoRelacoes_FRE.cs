using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The relations per employee (FRE): a record per employee with his department, position and dependents.</summary>
	public class DocumentoRelacoes_FRE : DocumentoFuncionarioBase
	{
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(Modulo moduloOrigem, Parametros parametros, TipoLeiaute tipoLeiaute, string modelo, bool visualizar)
		{
			return GeraDocumento(parametros, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual
				| TipoInfoFuncionarioInserir.Dependentes | TipoInfoFuncionarioInserir.DependentesIR);
		}
	}
}
