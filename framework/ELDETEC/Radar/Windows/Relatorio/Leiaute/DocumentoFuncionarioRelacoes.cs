using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The relations of employees (FNR): a record per employee with his department and position, in a text model or the list print.</summary>
	public class DocumentoFuncionarioRelacoes : DocumentoFuncionarioBase
	{
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(Modulo moduloOrigem, Parametros parametros, TipoLeiaute tipoLeiaute, string modelo, bool visualizar)
		{
			return GeraDocumento(parametros, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual);
		}
	}
}
