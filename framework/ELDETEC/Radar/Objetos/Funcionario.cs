using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um empregado da empresa, com os dados que os lançamentos usam.
	/// </summary>
	[Serializable]
	public class Funcionario : FuncionarioBD
	{
		/// <summary>Como as telas chamam o empregado.</summary>
		public const string DescricaoTela = "empregado";

		public const string DescricaoTelaUpper = "Empregado";

		public const string DescricaoTelaPluralUpper = "Empregados";

		public const string DescricaoTelaPlural = "empregados";

		/// <summary>A identificação do empregado nos registros do eSocial (registroseSocial.xml).</summary>
		public static string GetCodigoeSocial(uint idFuncionario)
		{
			return "F" + idFuncionario.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public uint Id { get; set; }

		/// <summary>The register the person was read from (employees, autonomous workers or lawsuit third parties).</summary>
		public TipoCadastroEmpregado TipoCadastroEmpregado { get; set; }

		public uint Codigo { get; set; }

		public ushort IdFilial { get; set; }

		public ushort IdEscala { get; set; }

		public DateTime DataAdmissao { get; set; }

		public DateTime DataDemissao { get; set; }

		public bool Estagiario { get; set; }

		public uint NumeroFicha { get; set; }

		public string PisPasep { get; set; }

		public ushort IdDepartamento { get; set; }

		public ushort IdCentroCusto { get; set; }

		public ushort IdCargo { get; set; }

		/// <summary>O salário contratual: por mês do mensalista, por hora do horista.</summary>
		public decimal Salario { get; set; }

		public TipoSalario TipoSalario { get; set; }

		/// <summary>Os dependentes que o empregado deduz da base do IRRF.</summary>
		public byte DependentesIRRF { get; set; }

		/// <summary>Whether the employee has been dismissed by today.</summary>
		public bool EstaDemitido()
		{
			return DataDemissao != DateTime.MinValue && DataDemissao.Date <= WK.DateTimeHelper.Today;
		}

		/// <summary>Dismissed on the date or before.</summary>
		public bool EstaDemitido(DateTime data)
		{
			return DataDemissao != DateTime.MinValue && DataDemissao.Date <= data.Date;
		}

		public string Email { get; set; }

		/// <summary>The driving licence; null: none.</summary>
		public CarteiraNacionalHabilitacao CNH { get; set; }

		/// <summary>A foreigner's work permit (its number; null: none), valid until DataValidadeCarteiraEstrangeira.</summary>
		public string CarteiraEstrangeira { get; set; }

		public DateTime DataValidadeCarteiraEstrangeira { get; set; }

		public DateTime DataChegadaPais { get; set; }

		public bool EhEstagiario()
		{
			return Estagiario;
		}

		/// <summary>O empregado está em outra escala no fim do período que no início.</summary>
		public bool TrocouEscalaNoPeriodo(DateTime inicio, DateTime termino)
		{
			return GetEscala(inicio) != GetEscala(termino);
		}

		/// <summary>A escala de trabalho do empregado na data.</summary>
		public ushort GetEscala(DateTime data)
		{
			return IdEscala;
		}

		/// <summary>A escala de trabalho do empregado na data e a turma em que ele está nela (a primeira).</summary>
		public ushort GetEscala(DateTime data, out TipoTurma tipoTurma)
		{
			tipoTurma = default(TipoTurma);
			return GetEscala(data);
		}

		public TipoSexo Sexo { get; set; }

		/// <summary>The employee's category (eSocial table 01: 5, 6 and 11 are not employees of the company).</summary>
		public ushort CodigoCategoria { get; set; }

		/// <summary>The code of the employment bond (RAIS), e.g. 80 for a director without FGTS.</summary>
		public ushort CodigoVinculo { get; set; }

		public ushort GetVinculo(DateTime data)
		{
			return CodigoVinculo;
		}

		public override ushort GetCentroCusto(DateTime data)
		{
			return IdCentroCusto;
		}

		/// <summary>The employee's union of employees (0: none).</summary>
		public ushort IdSindicato { get; set; }

		/// <summary>The municipality of birth (its IBGE code; 0: not given).</summary>
		public uint IdLocalNascimento { get; set; }

		public ushort IdFormaPagamento { get; set; }

		/// <summary>The bank (portador) the salary is paid through (0: none).</summary>
		public ushort CodigoBanco { get; set; }

		/// <summary>The employee's account (funcionarios.xml, &lt;dadosBancarios&gt;).</summary>
		public DadosBancarios DadosBancarios { get; set; } = new DadosBancarios();

		/// <summary>The agency of the employee's account (DadosBancarios).</summary>
		public string CodigoAgencia
		{
			get { return DadosBancarios.CodigoAgencia; }
			set { DadosBancarios.CodigoAgencia = value; }
		}

		public string CodigoAgenciaDV
		{
			get { return DadosBancarios.CodigoAgenciaDV; }
			set { DadosBancarios.CodigoAgenciaDV = value; }
		}

		public string NumeroConta
		{
			get { return DadosBancarios.NumeroConta; }
			set { DadosBancarios.NumeroConta = value; }
		}

		public string NumeroContaDV
		{
			get { return DadosBancarios.NumeroContaDV; }
			set { DadosBancarios.NumeroContaDV = value; }
		}

		public TipoContaBancaria TipoContaFuncionario
		{
			get { return DadosBancarios.TipoContaBancaria; }
			set { DadosBancarios.TipoContaBancaria = value; }
		}

		/// <summary>The employee's CPF (funcionarios.xml, cpf).</summary>
		public string CPF { get; set; } = string.Empty;

		/// <summary>The identity card (&lt;rg numero emissao orgao uf/&gt;).</summary>
		public RegistroGeral RG { get; set; } = new RegistroGeral();

		/// <summary>The work card (&lt;ctps numero emissao uf/&gt;).</summary>
		public CarteiraTrabalho CTPS { get; set; } = new CarteiraTrabalho();

		public TipoEstadoCivil EstadoCivil { get; set; }

		public TipoRegimeCasamento RegimeCasamento { get; set; }

		/// <summary>An intermittent worker on the date (eSocial category 111).</summary>
		/// <summary>Hired under the Contrato Verde e Amarelo (MP 905/2019, in force from 2020-01-01 to 2020-04-20).</summary>
		public bool ContratoVerdeAmarelo { get; set; }

		public bool EhVerdeAmarelo(DateTime data)
		{
			return ContratoVerdeAmarelo && DataAdmissao >= new DateTime(2020, 1, 1) && DataAdmissao <= new DateTime(2020, 4, 20);
		}

		public bool EhIntermitente(DateTime data)
		{
			return CodigoCategoria == 111;
		}

		/// <summary>A director on the date: a director's category (721, 722) or bond (80).</summary>
		/// <summary>How often the employee is paid.</summary>
		public TipoPeriodoPagamento TipoPeriodoPagamento { get; set; }

		/// <summary>A director today.</summary>
		public bool EhDiretor()
		{
			return EhDiretor(WK.DateTimeHelper.Today);
		}

		/// <summary>
		/// The additionals the employee receives (adicionais.xml), each with its vigência
		/// (funcionarios.xml, &lt;adicional&gt;).
		/// </summary>
		public System.Collections.Generic.List<AdicionalEmpregado> Adicionais { get; set; } = new System.Collections.Generic.List<AdicionalEmpregado>();

		public AdicionalEmpregado[] GetAdicionais()
		{
			return Adicionais.ToArray();
		}

		public void SetAdicionais(AdicionalEmpregado[] adicionais)
		{
			Adicionais = new System.Collections.Generic.List<AdicionalEmpregado>(adicionais);
		}

		public bool EhDiretor(DateTime data)
		{
			return CodigoCategoria == 721 || CodigoCategoria == 722 || CodigoVinculo == 80;
		}

		/// <summary>The professional council the employee is registered with (0: none).</summary>
		public ushort IdConselho { get; set; }

		public WK.Objetos.Endereco Endereco { get; set; } = new WK.Objetos.Endereco();

		/// <summary>A copy with an address of its own.</summary>
		public object Clone()
		{
			Funcionario copia = (Funcionario)MemberwiseClone();
			copia.Endereco = (WK.Objetos.Endereco)Endereco.Clone();
			copia.DadosBancarios = new DadosBancarios(DadosBancarios);
			copia.RG = RG.Copia();
			copia.CTPS = CTPS.Copia();
			copia.Adicionais = Adicionais.ConvertAll(a => new AdicionalEmpregado(a));
			return copia;
		}

		// The data keeps each record's current value, from the admission on: the histories hold it.
		public HistoricoIdCollection<HistoricoId> Cargos
		{
			get { return new HistoricoIdCollection<HistoricoId>(new[] { new HistoricoId(IdCargo, DataAdmissao) }); }
		}

		public HistoricoIdCollection<HistoricoId> Departamentos
		{
			get { return new HistoricoIdCollection<HistoricoId>(new[] { new HistoricoId(IdDepartamento, DataAdmissao) }); }
		}

		public HistoricoIdCollection<EscalaFuncionario> Escalas
		{
			get { return new HistoricoIdCollection<EscalaFuncionario>(new[] { new EscalaFuncionario(IdEscala, DataAdmissao) }); }
		}

		public HistoricoIdCollection<SindicatoFuncionario> Sindicatos
		{
			get { return new HistoricoIdCollection<SindicatoFuncionario>(new[] { new SindicatoFuncionario(IdSindicato, DataAdmissao) }); }
		}

		private System.Collections.Generic.List<FuncionarioInformacaoAdicional> informacoesAdicionais = new System.Collections.Generic.List<FuncionarioInformacaoAdicional>();

		/// <summary>
		/// Gives this copy of the employee a list of module data of its own, so that setting one
		/// leaves the employee it was copied from (and the register's cache) as it was.
		/// </summary>
		public void DesvinculaInformacoesAdicionais()
		{
			informacoesAdicionais = new System.Collections.Generic.List<FuncionarioInformacaoAdicional>(informacoesAdicionais);
		}

		/// <summary>What the module keeps of the employee beside the record, or null when it keeps nothing.</summary>
		public FuncionarioInformacaoAdicional GetInformacaoAdicional(Modulo modulo)
		{
			return informacoesAdicionais.Find(i => i.EhDoModulo(modulo));
		}

		public void SetInformacaoAdicional(FuncionarioInformacaoAdicional informacao)
		{
			informacoesAdicionais.RemoveAll(i => i.Modulo == informacao.Modulo);
			informacoesAdicionais.Add(informacao);
		}

		/// <summary>As above, the data given as the module's (they must answer to it).</summary>
		public void SetInformacaoAdicional(Modulo modulo, FuncionarioInformacaoAdicional informacao)
		{
			if (!informacao.EhDoModulo(modulo))
				throw new ArgumentException(string.Format("Os dados não são do módulo {0}.", modulo), "informacao");
			SetInformacaoAdicional(informacao);
		}

		/// <summary>The employee's position on the date.</summary>
		public ushort GetCargo(DateTime data)
		{
			return IdCargo;
		}

		/// <summary>The employee's department on the date.</summary>
		public ushort GetDepartamento(DateTime data)
		{
			return IdDepartamento;
		}

		/// <summary>The employee's CPF and PIS (the record's CPF and PisPasep).</summary>
		public DocumentosColaborador DocumentosColaborador
		{
			get { return new DocumentosColaborador(this); }
		}

		/// <summary>The history of the PIS: the record keeps the current one, registered at the admission.</summary>
		public HistoricoFuncionario<ELDETEC.Objetos.PIS> PisPaseps
		{
			get { return new HistoricoFuncionario<ELDETEC.Objetos.PIS>(new[] { new ELDETEC.Objetos.PIS { Valor = PisPasep ?? string.Empty, DataRegistro = DataAdmissao } }); }
		}

		/// <summary>The employee's histories: the record keeps the current state only, so the employee itself.</summary>
		public Funcionario[] GetHistoricos()
		{
			return new[] { this };
		}

		/// <summary>Takes the documents of the history given (a copy of the employee) into the record.</summary>
		public void AplicaHistorico(Funcionario historico)
		{
			if (ReferenceEquals(historico, this))
				return;
			CPF = historico.CPF;
			PisPasep = historico.PisPasep;
		}
	}
}
