using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The employees' labels (ETQ): a record per employee chosen who was admitted in the filter's period (none:
	/// all chosen), with his address ([Endereco] [Bairro] [CEP] [Cidade], with its state),
	/// in a text model of the layout ETQ or the list print.
	/// </summary>
	public class DocumentoEtiquetas : DocumentoFuncionarioBase
	{
		/// <summary>The filter of the labels: the period of the admissions (start and end; empty: no limit).</summary>
		public class FiltroEtiqueta
		{
			public DateTime[] Periodo { get; set; } = new DateTime[0];
		}

		/// <summary>The layouts of the module issuing the labels: the text models and the print layout.</summary>
		public static TipoLeiaute[] GetTiposLeiaute(Modulo modulo)
		{
			return new[]
			{
				new TipoLeiaute(modulo, "ETQ", TipoModelador.Default, "Leiaute de Texto Etiquetas"),
				new TipoLeiaute(modulo, "ETQ", TipoModelador.Crystal, "Leiaute de Impressão Etiquetas")
			};
		}

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(Parametros parametros, FiltroEtiqueta filtro, TipoLeiaute tipoLeiaute, string modelo)
		{
			DateTime inicio = filtro.Periodo != null && filtro.Periodo.Length > 0 ? filtro.Periodo[0].Date : DateTime.MinValue;
			DateTime fim = filtro.Periodo != null && filtro.Periodo.Length > 1 && filtro.Periodo[1] != DateTime.MinValue ? filtro.Periodo[1].Date : DateTime.MaxValue;
			FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			Parametros doPeriodo = new Parametros
			{
				IdsFuncionarios = parametros.IdsFuncionarios.Where(id =>
				{
					Funcionario funcionario = biz.Le(id);
					return funcionario != null && funcionario.DataAdmissao.Date >= inicio && funcionario.DataAdmissao.Date <= fim;
				}).ToArray(),
				TipoOrdenacaoFuncionario = parametros.TipoOrdenacaoFuncionario
			};
			if (doPeriodo.IdsFuncionarios.Length == 0 && parametros.IdsFuncionarios.Length > 0)
				throw new WK.WKConsistenciaException("Nenhum " + Funcionario.DescricaoTela + " selecionado foi admitido no período informado.");
			// The print layout lists the labels' lines; a text model has every field.
			if (tipoLeiaute.TipoModelador == TipoModelador.Crystal)
				return GeraDocumento(doPeriodo, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Nenhum, (e, f, r) =>
				{
					Endereco(e, f, r);
					MantemCampos(r, "Codigo", "Nome", "Endereco", "Bairro", "CEP", "Cidade");
				});
			return GeraDocumento(doPeriodo, tipoLeiaute, modelo, TipoInfoFuncionarioInserir.Nenhum, Endereco);
		}

		private static void Endereco(AbreEmpresaResult empresa, Funcionario funcionario, IDictionary<string, string> registro)
		{
			WK.Objetos.Endereco endereco = funcionario.Endereco ?? new WK.Objetos.Endereco();
			Municipio cidade = new MunicipioBiz(empresa).Le(endereco.IdCidade);
			string[] partes = { endereco.Logradouro, endereco.Numero == 0 ? string.Empty : endereco.Numero.ToString(), endereco.Complemento };
			registro.Add("Endereco", string.Join(", ", partes.Where(p => !string.IsNullOrEmpty(p))));
			registro.Add("Bairro", endereco.Bairro);
			registro.Add("CEP", endereco.CEP == 0 ? string.Empty : endereco.CEPFormatado);
			string uf = string.IsNullOrEmpty(endereco.UF) && cidade != null ? cidade.UF : endereco.UF;
			registro.Add("Cidade", cidade == null ? uf : cidade.Nome + (string.IsNullOrEmpty(uf) ? string.Empty : "/" + uf));
		}
	}
}
