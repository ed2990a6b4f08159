using System;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Helpers
{
	/// <summary>What the payroll reads about an employee: his escala, union, branch and contract.</summary>
	public class FuncionarioFolhaHelper : IDisposable
	{
		private readonly AbreEmpresaResult empresa;
		private EscalaBiz escalaBiz;
		private SindicatoBiz sindicatoBiz;
		private FilialFolhaBiz filialFolhaBiz;

		public FuncionarioFolhaHelper(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public EscalaBiz EscalaBiz
		{
			get { return escalaBiz ?? (escalaBiz = new EscalaBiz(empresa)); }
		}

		public SindicatoBiz SindicatoBiz
		{
			get { return sindicatoBiz ?? (sindicatoBiz = new SindicatoBiz(empresa)); }
		}

		public FilialFolhaBiz FilialFolhaBiz
		{
			get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(empresa)); }
		}

		/// <summary>
		/// The kind of contract on the date: a fixed-term one gone past its end (the extension's, when
		/// there is one) goes on as an indefinite one.
		/// </summary>
		/// <summary>
		/// The salary a sheet is calculated on: that in force at the end of the competência, or, for
		/// a 13th-salary sheet with the month of its pay given, at the end of that month.
		/// </summary>
		public Salario GetSalarioBaseCalculo(FuncionarioFolhaInformacaoAdicional informacao, WK.Competencia competencia, TipoFolha tipoFolha, byte mesRemuneracao13)
		{
			bool decimoTerceiro = tipoFolha == TipoFolha.Decimo3 || tipoFolha == TipoFolha.Adiantamento13Salario || tipoFolha == TipoFolha.Mensal2 || tipoFolha == TipoFolha.Mensal3;
			if (decimoTerceiro && mesRemuneracao13 >= 1 && mesRemuneracao13 <= 12)
				return informacao.GetSalarioData(new DateTime(competencia.Ano, mesRemuneracao13, DateTime.DaysInMonth(competencia.Ano, mesRemuneracao13)));
			return informacao.GetSalarioData(competencia.DataFinal);
		}

		public TipoContrato GetTipoContrato(FuncionarioFolhaInformacaoAdicional informacao, DateTime data)
		{
			if (informacao.TipoContrato == TipoContrato.Indefinido)
				return TipoContrato.Indefinido;
			DateTime termino = informacao.DataTerminoProrrogacaoContrato != DateTime.MinValue ? informacao.DataTerminoProrrogacaoContrato : informacao.DataTerminoContrato;
			return termino != DateTime.MinValue && data.Date > termino.Date ? TipoContrato.Indefinido : informacao.TipoContrato;
		}

		/// <summary>The employee's contract on the date (an indefinite one without the payroll's data).</summary>
		public InformacoesContrato GetInfoContrato(Funcionario funcionario, DateTime data)
		{
			FuncionarioFolhaInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (informacao == null)
				return new InformacoesContrato { TipoContrato = TipoContrato.Indefinido };
			return new InformacoesContrato
			{
				TipoContrato = GetTipoContrato(informacao, data),
				DataTerminoContrato = informacao.DataTerminoContrato,
				DataTerminoProrrogacaoContrato = informacao.DataTerminoProrrogacaoContrato
			};
		}

		public void Dispose()
		{
			escalaBiz?.Dispose();
			sindicatoBiz?.Dispose();
			filialFolhaBiz?.Dispose();
		}
	}
}
