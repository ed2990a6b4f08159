using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>
	/// The base of the documents of employees (relações, fichários, contratos...): the employees of the
	/// parameters, in their order, as records of fields for a layout's model (IGeradorLeiaute).
	/// </summary>
	public abstract class DocumentoFuncionarioBase
	{
		/// <summary>The choice of an employee document: the employees, their order and what each record adds.</summary>
		public class Parametros
		{
			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			public TipoInfoFuncionarioInserir TipoInfoInserir { get; set; }

			public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

			/// <summary>The month of the transport vouchers the document shows (none: the current one).</summary>
			public MesAno CompetenciaValeTransporte { get; set; }

			/// <summary>The companies chosen (none: the open one).</summary>
			[XmlIgnore]
			public AbreEmpresaResult[] Empresas { get; set; }

			/// <summary>The employees chosen in each company (none: IdsFuncionarios in the open company).</summary>
			[XmlIgnore]
			public Dictionary<AbreEmpresaResult, uint[]> EmpresasFuncionariosSelecionados { get; set; }

			/// <summary>The employees of the company: its own choice, else IdsFuncionarios.</summary>
			public uint[] GetIdsFuncionarios(AbreEmpresaResult empresa)
			{
				uint[] ids;
				if (EmpresasFuncionariosSelecionados != null && empresa != null && EmpresasFuncionariosSelecionados.TryGetValue(empresa, out ids))
					return ids ?? new uint[0];
				return IdsFuncionarios ?? new uint[0];
			}
		}

		/// <summary>The writer of the layout's models: a text model (GeradorDocumentos) or a print layout (GeradorLeiautes).</summary>
		public static IGeradorLeiaute CriaGerador(TipoLeiaute tipoLeiaute)
		{
			switch (tipoLeiaute.TipoModelador)
			{
				case TipoModelador.Default:
				case TipoModelador.TextScript:
				case TipoModelador.MapaFlex:
				case TipoModelador.Documentos:
				case TipoModelador.WK_ModeladorTexto:
				case TipoModelador.TEXTO:
				case TipoModelador.Textos:
					return new GeradorDocumentos(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
				default:
					return new GeradorLeiautes(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
			}
		}

		/// <summary>
		/// Writes the model of the layout for the employees of the parameters, in each company chosen (none: the
		/// open one), their records with the information inserir adds (and the fields complemento puts in each
		/// employee's record, the records seguintes lists after it); the last file written (null: printed).
		/// </summary>
		public static string GeraDocumento(Parametros parametros, TipoLeiaute tipoLeiaute, string modelo, TipoInfoFuncionarioInserir inserir,
			Action<AbreEmpresaResult, Funcionario, IDictionary<string, string>> complemento = null,
			Func<AbreEmpresaResult, Funcionario, IEnumerable<IDictionary<string, string>>> seguintes = null)
		{
			TipoInfoFuncionarioInserir anterior = parametros.TipoInfoInserir;
			parametros.TipoInfoInserir |= inserir;
			try
			{
				IGeradorLeiaute gerador = CriaGerador(tipoLeiaute);
				AbreEmpresaResult[] empresas = parametros.Empresas == null || parametros.Empresas.Length == 0 ? new[] { RadarInstance.EmpresaAtual } : parametros.Empresas;
				string arquivo = null;
				bool gerou = false;
				foreach (AbreEmpresaResult empresa in empresas)
				{
					List<IDictionary<string, string>> registros = MontaRegistros(empresa, parametros, DateTimeHelper.Today, complemento, seguintes);
					if (registros.Count == 0)
						continue;
					arquivo = gerador.Gera(empresa, modelo, registros);
					gerou = true;
				}
				if (!gerou)
					throw new WKConsistenciaException("Nenhum " + Funcionario.DescricaoTela + " foi selecionado.");
				return arquivo;
			}
			finally
			{
				parametros.TipoInfoInserir = anterior;
			}
		}

		/// <summary>Leaves in the record only the fields given, in their order (a list print's columns).</summary>
		protected static void MantemCampos(IDictionary<string, string> registro, params string[] campos)
		{
			Dictionary<string, string> mantidos = campos.Where(registro.ContainsKey).ToDictionary(c => c, c => registro[c]);
			registro.Clear();
			foreach (KeyValuePair<string, string> campo in mantidos)
				registro.Add(campo);
		}

		/// <summary>The employees of the parameters in the company, in the order chosen (those not found are left out).</summary>
		public static Funcionario[] BuscaFuncionarios(AbreEmpresaResult empresa, Parametros parametros)
		{
			FuncionarioBiz biz = new FuncionarioBiz(empresa);
			IEnumerable<Funcionario> funcionarios = parametros.GetIdsFuncionarios(empresa).Select(id => biz.Le(id)).Where(f => f != null);
			switch (parametros.TipoOrdenacaoFuncionario)
			{
				case TipoOrdenacaoFuncionario.Codigo:
					funcionarios = funcionarios.OrderBy(f => f.Codigo);
					break;
				case TipoOrdenacaoFuncionario.Nome:
					funcionarios = funcionarios.OrderBy(f => f.Nome, StringComparer.CurrentCulture);
					break;
				case TipoOrdenacaoFuncionario.NumeroMatricula:
					funcionarios = funcionarios.OrderBy(f => f.NumeroFicha);
					break;
			}
			return funcionarios.ToArray();
		}

		/// <summary>
		/// One record per employee: [Empresa] [Codigo] [Nome] [Matricula] [Admissao] [Demissao] [CPF] [PIS]
		/// [CTPS] [Salario], plus [Lotacao] and [Cargo] (at the date) and [Dependentes] / [DependentesIR]
		/// (names, separated by "; ") where TipoInfoInserir asks for them; after each, the records seguintes gives for him.
		/// </summary>
		public static List<IDictionary<string, string>> MontaRegistros(AbreEmpresaResult empresa, Parametros parametros, DateTime data,
			Action<AbreEmpresaResult, Funcionario, IDictionary<string, string>> complemento = null,
			Func<AbreEmpresaResult, Funcionario, IEnumerable<IDictionary<string, string>>> seguintes = null)
		{
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			CargoBiz cargoBiz = new CargoBiz(empresa);
			DepartamentoBiz departamentoBiz = new DepartamentoBiz(empresa);
			foreach (Funcionario funcionario in BuscaFuncionarios(empresa, parametros))
			{
				Dictionary<string, string> registro = new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", funcionario.Nome },
					{ "Matricula", funcionario.NumeroFicha.ToString(CultureInfo.InvariantCulture) },
					{ "Admissao", StringHelper.FormatDateTimeToString(funcionario.DataAdmissao, true, true) },
					{ "Demissao", StringHelper.FormatDateTimeToString(funcionario.DataDemissao, true, true) },
					{ "CPF", funcionario.CPF },
					{ "PIS", funcionario.PisPasep },
					{ "CTPS", funcionario.CTPS == null ? string.Empty : funcionario.CTPS.Numero },
					{ "Salario", funcionario.Salario.ToString("N2", CultureInfo.GetCultureInfo("pt-BR")) }
				};
				if ((parametros.TipoInfoInserir & TipoInfoFuncionarioInserir.Lotacao) != 0)
				{
					Departamento departamento = departamentoBiz.Le(funcionario.GetDepartamento(data));
					registro.Add("Lotacao", departamento == null ? string.Empty : departamento.Descricao);
				}
				if ((parametros.TipoInfoInserir & TipoInfoFuncionarioInserir.CargoAtual) != 0)
				{
					Cargo cargo = cargoBiz.Le(funcionario.GetCargo(data));
					registro.Add("Cargo", cargo == null ? string.Empty : cargo.Descricao);
				}
				if ((parametros.TipoInfoInserir & (TipoInfoFuncionarioInserir.Dependentes | TipoInfoFuncionarioInserir.DependentesIR)) != 0)
				{
					FuncionarioFolhaInformacaoAdicional folha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
					Dependente[] dependentes = folha == null ? new Dependente[0] : folha.GetDependentes();
					if ((parametros.TipoInfoInserir & TipoInfoFuncionarioInserir.Dependentes) != 0)
						registro.Add("Dependentes", string.Join("; ", dependentes.Where(d => d.DependenteSalarioFamilia).Select(d => d.Nome)));
					if ((parametros.TipoInfoInserir & TipoInfoFuncionarioInserir.DependentesIR) != 0)
						registro.Add("DependentesIR", string.Join("; ", dependentes.Where(d => d.EhDependenteIR(data)).Select(d => d.Nome)));
				}
				if (complemento != null)
					complemento(empresa, funcionario, registro);
				registros.Add(registro);
				if (seguintes != null)
					registros.AddRange(seguintes(empresa, funcionario));
			}
			return registros;
		}
	}
}
