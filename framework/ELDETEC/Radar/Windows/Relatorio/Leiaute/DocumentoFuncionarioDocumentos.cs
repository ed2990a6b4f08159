using System;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>
	/// The employees' documents (DOC): a record per employee with his personal documents besides the CPF, PIS and CTPS
	/// ([RG] with its issuer and state, [EmissaoCTPS], [CNH] with its category and expiry, [CarteiraEstrangeira] with its
	/// validity), in a text model of the layout DOC (data folder's Leiautes/DOC) or the list print; a stored group's
	/// Contratos - CO3 writes the text models.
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
			// The print layout lists the documents; a text model has every field.
			if (tipoLeiaute.TipoModelador == TipoModelador.Crystal)
				return GeraDocumento(parametros, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Nenhum, (e, f, r) =>
				{
					Documentos(e, f, r);
					MantemCampos(r, "Codigo", "Nome", "CPF", "PIS", "CTPS", "EmissaoCTPS", "RG", "CNH", "CarteiraEstrangeira");
				});
			return GeraDocumento(parametros, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Nenhum, Documentos);
		}

		private static void Documentos(AbreEmpresaResult empresa, Funcionario funcionario, IDictionary<string, string> registro)
		{
			RegistroGeral rg = funcionario.RG ?? new RegistroGeral();
			CarteiraNacionalHabilitacao cnh = funcionario.CNH ?? new CarteiraNacionalHabilitacao();
			registro.Add("RG", Junta(rg.Numero, Junta(rg.OrgaoEmissor, rg.UF, "/"), " "));
			registro.Add("EmissaoCTPS", StringHelper.FormatDateTimeToString(funcionario.CTPS == null ? DateTime.MinValue : funcionario.CTPS.DataEmissao, true, true));
			registro.Add("CNH", Junta(Junta(cnh.Numero, cnh.Categoria, " "), StringHelper.FormatDateTimeToString(cnh.Vencimento, true, true), " até "));
			registro.Add("CarteiraEstrangeira", Junta(funcionario.CarteiraEstrangeira, StringHelper.FormatDateTimeToString(funcionario.DataValidadeCarteiraEstrangeira, true, true), " até "));
		}

		/// <summary>The texts given joined by the separator (an empty one left out).</summary>
		private static string Junta(string primeiro, string segundo, string separador)
		{
			return string.IsNullOrEmpty(primeiro) || string.IsNullOrEmpty(segundo) ? (primeiro ?? string.Empty) + (segundo ?? string.Empty) : primeiro + separador + segundo;
		}
	}
}
