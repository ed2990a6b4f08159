using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A payroll calculation defined for a competência: the kind of pay sheet, the payroll and
	/// time-keeping periods, the payment date and its exceptions, and the employees calculated.
	/// Codigo is its key: the competência and the calculation's number.
	/// </summary>
	[Serializable]
	public class Calculo : ICloneable
	{
		private List<uint> funcionarios = new List<uint>();

		/// <summary>The pay sheets of the month's salary: monthly, complementary and collective-agreement ones.</summary>
		public static readonly TipoFolha[] FolhasNormais = { TipoFolha.Mensal, TipoFolha.Complementar, TipoFolha.Dissidio };

		/// <summary>The kinds of weekly and of fortnightly sheets, joined to a filter's kind: the suite has none.</summary>
		public const TipoFolha FolhasSemanais = TipoFolha.Nenhum;

		public const TipoFolha FolhasQuinzenais = TipoFolha.Nenhum;

		public uint Id { get; set; }

		public ChaveComposta Codigo
		{
			get { return Id == 0 ? ChaveComposta.MinValue : new ChaveComposta(Competencia.ParaMesAno(), Id); }
		}

		/// <summary>The competência the pay sheet refers to (Referência).</summary>
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>The competência in which it is calculated.</summary>
		public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

		/// <summary>The competência whose sequence the calculation takes (that of the calculation).</summary>
		public Competencia CompetenciaSequencia
		{
			get { return CompetenciaCalculo; }
		}

		public TipoFolha TipoFolha { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		public DateTime InicioFolha { get; set; }

		public DateTime FinalFolha { get; set; }

		public DateTime InicioPonto { get; set; }

		public DateTime FinalPonto { get; set; }

		public DateTime Pagamento { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public string Mensagem { get; set; } = string.Empty;

		public bool Simulado { get; set; }

		public bool Intermitente { get; set; }

		public bool LiberarRadarWeb { get; set; }

		public bool Adiantar13Aniversariantes { get; set; }

		public bool TemFolhasAlteradas { get; set; }

		public bool GeraProvisao { get; set; }

		/// <summary>The calculation a complementary sheet refers to (0: none).</summary>
		public uint IdCalculoRef { get; set; }

		public TipoSituacaoCalculo TipoSituacaoCalculo { get; set; }

		public TipoFolhaGerada TipoFolhaGerada { get; set; }

		/// <summary>The branches calculated (empty: all of them).</summary>
		public List<ushort> Filiais { get; set; } = new List<ushort>();

		/// <summary>The call-ups of intermittent workers calculated.</summary>
		public List<uint> Convocacoes { get; set; } = new List<uint>();

		public ExcecaoPagamentoCollection ExcecoesPagamento { get; set; } = new ExcecaoPagamentoCollection();

		/// <summary>The eSocial payslip id the user gave (Alterar IdeDmDev); empty: the one built.</summary>
		public string IdeDmDev { get; set; } = string.Empty;

		/// <summary>The employees of the calculation's apuração (time keeping, PNCalc).</summary>
		public List<uint> FuncionariosApuracao { get; set; } = new List<uint>();

		/// <summary>The days that the last apuração covered.</summary>
		public DateTime InicioApuracao { get; set; }

		public DateTime FinalApuracao { get; set; }

		/// <summary>
		/// The eSocial id of the calculation's payslip (ideDmDev): the one the user gave, else the
		/// client's code, the key and, for one employee (idFuncionario &gt;= 0), the employee and
		/// the sequence.
		/// </summary>
		public string CodigoeSocial(int codigoCliente, long idFuncionario, int sequencia)
		{
			if (!String.IsNullOrEmpty(IdeDmDev))
				return IdeDmDev;
			if (Id == 0)
				return string.Empty;
			string codigo = String.Format("{0}{1:0000}{2:00}{3:000000}", codigoCliente, Competencia.Ano, Competencia.Mes, Id);
			return idFuncionario < 0 ? codigo : String.Format("{0}{1:000000}{2:00}", codigo, idFuncionario, sequencia);
		}

		/// <summary>
		/// The rule of the employees who may take part: in the company some day of the payroll
		/// period (of the competência when the period is not given); comDemitidos keeps also those
		/// dismissed within it.
		/// </summary>
		public IRegraFiltroFuncionario CriaFiltroFuncionariosPodemParticipar(bool comDemitidos)
		{
			DateTime inicio = DateTimeHelper.EhDataZerada(InicioFolha) ? Competencia.DataInicial : InicioFolha;
			DateTime fim = DateTimeHelper.EhDataZerada(FinalFolha) ? Competencia.DataFinal : FinalFolha;
			return new FuncionarioFiltroRegraPeriodo(comDemitidos ? inicio : fim, fim);
		}

		/// <summary>The number of the calculation among those of its competência (the posting keeps it).</summary>
		public ushort Sequencia { get; set; }

		/// <summary>
		/// The active branches of the open company that the calculation covers (all the active
		/// ones when it names none).
		/// </summary>
		public List<ushort> FiliaisAtivasCalculo
		{
			get
			{
				return new ELDETEC.Radar.Biz.FilialBiz(RadarInstance.EmpresaAtual).Busca(true)
					.Select(f => f.Id).Where(id => Filiais.Count == 0 || Filiais.Contains(id)).ToList();
			}
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		/// <summary>Whether the employee's pay sheet was calculated here (the calculation holds him and is no longer uncalculated).</summary>
		public bool TemFuncionarioCalculado(uint id)
		{
			return TipoSituacaoCalculo != TipoSituacaoCalculo.NaoCalculado && funcionarios.Contains(id);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				if (!funcionarios.Contains(id))
					funcionarios.Add(id);
		}

		public void RemoveFuncionario(uint id)
		{
			funcionarios.Remove(id);
		}

		public object Clone()
		{
			Calculo copia = (Calculo)MemberwiseClone();
			copia.funcionarios = new List<uint>(funcionarios);
			copia.Filiais = new List<ushort>(Filiais);
			copia.Convocacoes = new List<uint>(Convocacoes);
			copia.FuncionariosApuracao = new List<uint>(FuncionariosApuracao);
			copia.ExcecoesPagamento = new ExcecaoPagamentoCollection(ExcecoesPagamento);
			return copia;
		}

		public override string ToString()
		{
			return String.Format("{0} - {1}", Competencia, EnumHelper.GetDescricao(TipoFolha));
		}

		/// <summary>The competência whose tables (INSS, IRRF, ...) the calculation takes: that of the calculation.</summary>
		public Competencia CompetenciaTabela
		{
			get { return CompetenciaCalculo; }
		}

		/// <summary>
		/// The day the employee is paid: that of the first payment exception that takes his branch,
		/// salary kind, bond, department or eSocial category, else the calculation's.
		/// </summary>
		public DateTime GetPagamento(uint idFuncionario)
		{
			Funcionario funcionario = ExcecoesPagamento.Count == 0 ? null : ELDETEC.Radar.Data.FuncionarioDataService.Instance.Le(RadarInstance.EmpresaAtual, idFuncionario);
			if (funcionario != null)
			{
				foreach (ExcecaoPagamento excecao in ExcecoesPagamento)
				{
					ushort valor;
					switch (excecao.TipoExcecao)
					{
						case TipoExcecaoPagamento.Filial: valor = funcionario.IdFilial; break;
						case TipoExcecaoPagamento.Salario: valor = (ushort)funcionario.TipoSalario; break;
						case TipoExcecaoPagamento.Vinculo: valor = funcionario.CodigoVinculo; break;
						case TipoExcecaoPagamento.Departamento: valor = funcionario.IdDepartamento; break;
						case TipoExcecaoPagamento.CategoriaeSocial: valor = funcionario.CodigoCategoria; break;
						default: continue;
					}
					if (excecao.GetIds().Contains(valor))
						return excecao.DataPagamento;
				}
			}
			return Pagamento;
		}
	}
}
