using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The termination papers per employee (FRI: homologação): a record per employee chosen with his register, department and position.</summary>
	public static class DocumentoRescisaoFuncionario
	{
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			return new[]
			{
				new TipoLeiaute(Modulo.Folha, "FRI", TipoModelador.Default, "Leiaute de Texto Rescisão por Empregado"),
				new TipoLeiaute(Modulo.Folha, "FRI", TipoModelador.Crystal, "Leiaute de Impressão Rescisão por Empregado")
			};
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros, string modelo, string funcao, bool visualizar)
		{
			List<IDictionary<string, string>> registros = DocumentoFuncionarioBase.MontaRegistros(empresa, parametros, DateTimeHelper.Today);
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhum empregado foi selecionado.");
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
