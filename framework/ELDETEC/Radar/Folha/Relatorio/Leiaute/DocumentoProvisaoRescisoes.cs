using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of the termination provisions (PRR): for each employee in service on the competência's last day
	/// (not dismissed by then), what a dismissal without just cause then would cost, figured by
	/// FPResc's termination (RescisaoBiz, a simulation that keeps nothing) with the notice indemnified from that
	/// day (30 days and 3 per year of service, up to 90: Lei 12.506/2011): notice, 13th and vacation in twelfths
	/// with its third, and the FGTS fine; their totals at the end.
	/// </summary>
	public class DocumentoProvisaoRescisoes : MontagemGeradorWKRel<FiltroProvisaoRescisoes>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "PRR";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Provisão de Rescisões - Competência " + Filtro.Competencia;
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Admissão", "Salário", "Dias de Aviso", "Aviso Prévio", "13º Proporcional", "Férias Proporcionais", "1/3 Férias", "Multa FGTS", "Total" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			if (Filtro.Competencia == null || Filtro.Competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			DateTime demissao = Filtro.Competencia.DataFinal.Date;
			decimal[] totais = new decimal[6];
			using (RescisaoBiz biz = new RescisaoBiz(empresa))
			{
				foreach (Funcionario empregado in FuncionariosRelatorio.Busca(empresa, Filtro.IdsFuncionarios == null || Filtro.IdsFuncionarios.Length == 0 ? null : Filtro.IdsFuncionarios, TipoOrdenacaoFuncionario.Codigo)
					.Where(f => f.DataAdmissao.Date <= demissao && !f.EstaDemitido(demissao)).ToList())
				{
					Funcionario funcionario = (Funcionario)empregado.Clone();
					// The salary in force on that day (the history's value and kind), not today's.
					Salario salarioData = (funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional)?.GetSalarioData(demissao);
					funcionario.Salario = salarioData?.Valor ?? funcionario.Salario;
					funcionario.TipoSalario = salarioData?.TipoSalario ?? funcionario.TipoSalario;
					int anos = Math.Max(0, DateTimeHelper.GetIdade(funcionario.DataAdmissao, demissao));
					// As FPResc counts it: the service up to the end of a first notice may add one more year.
					anos = Math.Max(0, DateTimeHelper.GetIdade(funcionario.DataAdmissao, demissao.AddDays(Math.Min(30 + 3 * anos, 90))));
					Rescisao rescisao = new Rescisao
					{
						IdFuncionario = funcionario.Id, DataDemissao = demissao, DataAvisoPrevio = demissao, DiasAvisoPrevio = (ushort)Math.Min(30 + 3 * anos, 90),
						CodigoMotivo = ushort.Parse(MotivoRescisao.Motivo.DispensaJustaCausa, CultureInfo.InvariantCulture), TipoRescisao = TipoRescisao.Simulada
					};
					biz.Grava(ref funcionario, ref rescisao, null, false);
					decimal[] valores = { rescisao.AvisoPrevioIndenizado, rescisao.DecimoTerceiroProporcional, rescisao.FeriasProporcionais, rescisao.TercoFerias, rescisao.ValorMultaFGTS, 0m };
					valores[5] = valores.Take(5).Sum();
					for (int i = 0; i < totais.Length; i++)
						totais[i] += valores[i];
					yield return new[] { funcionario.Codigo.ToString(), funcionario.Nome, FuncionariosRelatorio.Data(funcionario.DataAdmissao),
						FuncionariosRelatorio.Valor(funcionario.TipoSalario == TipoSalario.PorHora220 ? funcionario.Salario * 220m : funcionario.Salario), rescisao.DiasAvisoPrevio.ToString() }
						.Concat(valores.Select(FuncionariosRelatorio.Valor)).ToArray();
				}
			}
			yield return new[] { "Total", string.Empty, string.Empty, string.Empty, string.Empty }.Concat(totais.Select(FuncionariosRelatorio.Valor)).ToArray();
		}
	}
}
