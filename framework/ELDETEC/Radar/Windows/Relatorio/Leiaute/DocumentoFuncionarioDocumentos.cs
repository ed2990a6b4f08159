using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>
	/// The employees' documents (DOC): a record per employee with his personal documents besides the CPF, PIS and CTPS
	/// ([RG] with its issuer and state, [EmissaoCTPS], [CNH] with its category and expiry, [CarteiraEstrangeira] with its
	/// validity), in a text model of the layout DOC (data folder's Leiautes/DOC) or the list print; a stored group's
	/// Contratos - CO3 writes the text models. The list print lists under each employee his dependants of the kinds
	/// asked (salário-família, IR) with their birth date and documents (vaccination card and school attendance handed in).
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
			// The print layout lists the documents (and the dependants asked for, under each employee); a text model has every field.
			TipoInfoFuncionarioInserir dependentes = parametros.TipoInfoInserir & (TipoInfoFuncionarioInserir.Dependentes | TipoInfoFuncionarioInserir.DependentesIR);
			if (tipoLeiaute.TipoModelador == TipoModelador.Crystal)
				return GeraDocumento(parametros, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Nenhum, (e, f, r) =>
				{
					Documentos(e, f, r);
					r.Add("Nascimento", StringHelper.FormatDateTimeToString(f.DataNascimento, true, true));
					r.Add("Dependencia", string.Empty);
					MantemCampos(r, new[] { "Codigo", "Nome", "CPF", "PIS", "CTPS", "EmissaoCTPS", "RG", "CNH", "CarteiraEstrangeira" }
						.Concat(dependentes == 0 ? new string[0] : new[] { "Nascimento", "Dependencia" }).ToArray());
				}, (e, f) => Dependentes(f, dependentes));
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

		/// <summary>
		/// The employee's dependants of the kinds asked, a record each: the name with the kinship, the birth date and the
		/// dependency with its documents (salário-família: the vaccination card and the last school attendance handed in; IR: its end).
		/// </summary>
		private static IEnumerable<IDictionary<string, string>> Dependentes(Funcionario funcionario, TipoInfoFuncionarioInserir tipos)
		{
			FuncionarioFolhaInformacaoAdicional folha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			foreach (Dependente dependente in folha == null ? new Dependente[0] : folha.GetDependentes())
			{
				List<string> dependencias = new List<string>();
				if ((tipos & TipoInfoFuncionarioInserir.Dependentes) != 0 && dependente.DependenteSalarioFamilia)
				{
					DateTime frequencia = dependente.GetEscolaridades().Select(h => h.DataRegistro).DefaultIfEmpty(DateTime.MinValue).Max();
					dependencias.Add(Junta("Salário-família", Junta(Rotulo("vacinação", dependente.DataUltimaVacinacao), Rotulo("frequência escolar", frequencia), ", "), ": "));
				}
				if ((tipos & TipoInfoFuncionarioInserir.DependentesIR) != 0 && dependente.EhDependenteIR(DateTimeHelper.Today))
					dependencias.Add(Junta("IR", Rotulo("até", dependente.DataFimLimiteIR), " "));
				if (dependencias.Count > 0)
					yield return new Dictionary<string, string>
					{
						{ "Codigo", string.Empty },
						{ "Nome", "    " + dependente.Nome + " (" + dependente.Parentesco.GetDescricao() + ")" },
						{ "Nascimento", StringHelper.FormatDateTimeToString(dependente.DataNascimento, true, true) },
						{ "Dependencia", string.Join("; ", dependencias) }
					};
			}
		}

		/// <summary>The date after its label; empty without a date.</summary>
		private static string Rotulo(string rotulo, DateTime data)
		{
			string texto = StringHelper.FormatDateTimeToString(data, true, true);
			return texto.Length == 0 ? texto : rotulo + " " + texto;
		}

		/// <summary>The texts given joined by the separator (an empty one left out).</summary>
		private static string Junta(string primeiro, string segundo, string separador)
		{
			return string.IsNullOrEmpty(primeiro) || string.IsNullOrEmpty(segundo) ? (primeiro ?? string.Empty) + (segundo ?? string.Empty) : primeiro + separador + segundo;
		}
	}
}
