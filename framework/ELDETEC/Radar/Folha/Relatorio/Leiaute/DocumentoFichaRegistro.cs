using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The registration card of the employees (FRG: Portaria 41; FRD: other models): a record per employee
	/// chosen with his register (as DocumentoFuncionarioBase, with department and position), [Nascimento]
	/// [Sexo] [EstadoCivil] and [Historico]: the updates of his work card ("dd/mm/aaaa Tipo"; with
	/// ApenasUltimos12Meses those of the last 12 months).
	/// </summary>
	public static class DocumentoFichaRegistro
	{
		/// <summary>The filter of the registration cards.</summary>
		public class Filtro
		{
			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			public bool ApenasUltimos12Meses { get; set; }

			public TipoOrdenacaoFuncionario TipoOdernacaoFuncionario { get; set; }
		}

		/// <summary>The layout of the card of Portaria 41 (FRG).</summary>
		public static TipoLeiaute GetTipoLeiautePortaria41()
		{
			return new TipoLeiaute(Modulo.Folha, "FRG", TipoModelador.Default, "Ficha Registro Portaria 41");
		}

		/// <summary>The layouts of the other cards (FRD): the text models and the print layout.</summary>
		public static TipoLeiaute[] GetTipoLeiautePortariaDiversas()
		{
			return new[]
			{
				new TipoLeiaute(Modulo.Folha, "FRD", TipoModelador.Default, "Ficha Registro Diversas"),
				new TipoLeiaute(Modulo.Folha, "FRD", TipoModelador.Crystal, "Leiaute de Impressão Ficha Registro Diversas")
			};
		}

		/// <returns>The last file written (null when the layout prints).</returns>
		public static string Gera(AbreEmpresaResult empresa, TipoLeiaute tipoLeiaute, Filtro filtro, string modelo, bool visualizar, int copias)
		{
			DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros
			{
				IdsFuncionarios = filtro.IdsFuncionarios,
				TipoOrdenacaoFuncionario = filtro.TipoOdernacaoFuncionario,
				TipoInfoInserir = TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual | TipoInfoFuncionarioInserir.Dependentes
			};
			List<IDictionary<string, string>> registros = DocumentoFuncionarioBase.MontaRegistros(empresa, parametros, DateTimeHelper.Today);
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhum " + Funcionario.DescricaoTela + " foi selecionado.");
			Funcionario[] funcionarios = DocumentoFuncionarioBase.BuscaFuncionarios(empresa, parametros);
			DateTime desde = filtro.ApenasUltimos12Meses ? DateTimeHelper.Today.AddMonths(-12) : DateTime.MinValue;
			AnotacaoCTPSBiz anotacaoBiz = new AnotacaoCTPSBiz(empresa);
			for (int i = 0; i < funcionarios.Length; i++)
			{
				Funcionario funcionario = funcionarios[i];
				AnotacaoCTPSFiltro anotacoes = new AnotacaoCTPSFiltro { InicioPeriodo = desde };
				anotacoes.AdicionaFuncionario(funcionario.Id);
				registros[i]["Nascimento"] = StringHelper.FormatDateTimeToString(funcionario.DataNascimento, true, true);
				registros[i]["Sexo"] = EnumHelper.GetDescricao(funcionario.Sexo);
				registros[i]["EstadoCivil"] = EnumHelper.GetDescricao(funcionario.EstadoCivil);
				registros[i]["Historico"] = string.Join("; ", anotacaoBiz.Busca(anotacoes).OrderBy(a => a.DataAnotacao)
					.Select(a => StringHelper.FormatDateTimeToString(a.DataAnotacao) + " " + EnumHelper.GetDescricao(a.TipoAnotacaoCTPS)));
			}
			IGeradorLeiaute gerador = DocumentoFuncionarioBase.CriaGerador(tipoLeiaute);
			string arquivo = null;
			for (int copia = 0; copia < Math.Max(1, copias); copia++)
				arquivo = gerador.Gera(empresa, modelo, registros);
			return arquivo;
		}
	}
}
