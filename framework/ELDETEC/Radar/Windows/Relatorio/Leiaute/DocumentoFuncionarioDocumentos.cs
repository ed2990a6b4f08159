using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>
	/// The employees' documents (DOC): a record per employee with his department and position and his personal
	/// documents ([Nascimento] [RG] [OrgaoRG] [UFRG] [EmissaoCTPS] [UFCTPS] [CNH] [CategoriaCNH] [VencimentoCNH]
	/// [CarteiraEstrangeira] [ValidadeCarteiraEstrangeira]), in a text model of the layout DOC (data folder's
	/// Leiautes/DOC) or the list print; a stored group's Contratos - CO3 writes the text models.
	/// </summary>
	public class DocumentoFuncionarioDocumentos : DocumentoFuncionarioBase
	{
		public static TipoLeiaute GetTipoLeiaute()
		{
			return GetTiposLeiaute(Modulo.Folha)[0];
		}

		/// <summary>The layouts of the module issuing the documents: the text models and the print layout.</summary>
		public static TipoLeiaute[] GetTiposLeiaute(Modulo modulo)
		{
			return new[]
			{
				new TipoLeiaute(modulo, "DOC", TipoModelador.Default, "Leiaute de Texto Documentos do Empregado"),
				new TipoLeiaute(modulo, "DOC", TipoModelador.Crystal, "Leiaute de Impressão Documentos do Empregado")
			};
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(Modulo moduloOrigem, Parametros parametros, TipoLeiaute tipoLeiaute, string modelo, bool visualizar)
		{
			return GeraDocumento(parametros, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual, Documentos);
		}

		private static void Documentos(AbreEmpresaResult empresa, Funcionario funcionario, IDictionary<string, string> registro)
		{
			RegistroGeral rg = funcionario.RG ?? new RegistroGeral();
			CarteiraTrabalho ctps = funcionario.CTPS ?? new CarteiraTrabalho();
			CarteiraNacionalHabilitacao cnh = funcionario.CNH ?? new CarteiraNacionalHabilitacao();
			registro.Add("Nascimento", StringHelper.FormatDateTimeToString(funcionario.DataNascimento, true, true));
			registro.Add("RG", rg.Numero);
			registro.Add("OrgaoRG", rg.OrgaoEmissor);
			registro.Add("UFRG", rg.UF);
			registro.Add("EmissaoCTPS", StringHelper.FormatDateTimeToString(ctps.DataEmissao, true, true));
			registro.Add("UFCTPS", ctps.UF);
			registro.Add("CNH", cnh.Numero ?? string.Empty);
			registro.Add("CategoriaCNH", cnh.Categoria ?? string.Empty);
			registro.Add("VencimentoCNH", StringHelper.FormatDateTimeToString(cnh.Vencimento, true, true));
			registro.Add("CarteiraEstrangeira", funcionario.CarteiraEstrangeira ?? string.Empty);
			registro.Add("ValidadeCarteiraEstrangeira", StringHelper.FormatDateTimeToString(funcionario.DataValidadeCarteiraEstrangeira, true, true));
		}
	}
}
