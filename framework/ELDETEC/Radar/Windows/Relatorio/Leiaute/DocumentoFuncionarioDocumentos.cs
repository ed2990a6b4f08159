using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>
	/// The employee's documents of a stored group (Contratos - CO3): written as the contracts are
	/// (DocumentoContratos_CO2), with the text models of the layout DOC (data folder's Leiautes/DOC).
	/// </summary>
	public static class DocumentoFuncionarioDocumentos
	{
		public static TipoLeiaute GetTipoLeiaute()
		{
			return new TipoLeiaute(Modulo.Folha, "DOC", TipoModelador.Default, "Leiaute de Texto Documentos do Empregado");
		}
	}
}
