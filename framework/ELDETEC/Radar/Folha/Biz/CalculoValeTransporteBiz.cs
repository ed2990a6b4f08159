using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Ocorrencias;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Os cálculos de vale-transporte da empresa. Calcular um empregado dá, para cada vale do seu
	/// lançamento vigente no período de entrega (os dias em que está na empresa), os passes do
	/// período: a quantidade fixa, ou a soma das quantidades dos dias da semana de cada dia; o valor
	/// é a quantidade × a tarifa da linha vigente no início.
	/// </summary>
	public class CalculoValeTransporteBiz : BaseBiz
	{
		public CalculoValeTransporteBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public CalculoValeTransporte[] Busca(CalculoValeTransporteFiltro filtro)
		{
			return CalculoValeTransporteDataService.Instance.Busca(Empresa).Where(filtro.Atende).OrderBy(c => c).ToArray();
		}

		/// <summary>The calculation with the id, or null.</summary>
		public CalculoValeTransporte Le(uint id)
		{
			return id == 0 ? null : CalculoValeTransporteDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The calculation of the month with the delivery period, or null.</summary>
		public CalculoValeTransporte Existe(MesAno mesAno, DateTime inicioEntrega, DateTime terminoEntrega)
		{
			return CalculoValeTransporteDataService.Instance.Busca(Empresa).FirstOrDefault(c => c.MesAno == mesAno
				&& c.InicioEntrega.Date == inicioEntrega.Date && c.TerminoEntrega.Date == terminoEntrega.Date);
		}

		/// <summary>
		/// Calculates the employees of the calculation (with todosFuncionarios, every employee with a
		/// voucher in force in the period) and saves it with their results; the results of the
		/// employees in idsFuncionariosRemover are deleted. An employee who cannot be calculated is
		/// left out and listed in the result's problems. With informaProgresso each employee is a step
		/// of the progress, sent through the broadcaster; an abort saves nothing.
		/// </summary>
		public ResultadoCalculoVT Grava(CalculoValeTransporte calculoVT, uint[] idsFuncionariosRemover, ParametrosVT parametros, RemoteEventBroadcaster broadcaster, bool informaProgresso, bool todosFuncionarios)
		{
			try
			{
				return Calcula(calculoVT, idsFuncionariosRemover, parametros, broadcaster, informaProgresso, todosFuncionarios);
			}
			finally
			{
				// The progress ends however the calculation ends, so that its window closes.
				if (informaProgresso && parametros != null && broadcaster != null)
				{
					parametros.ProgressEventArgs.Finalizado = true;
					broadcaster.SafeInvokeRemoteEvent(parametros.ProgressEventArgs);
				}
			}
		}

		private ResultadoCalculoVT Calcula(CalculoValeTransporte calculoVT, uint[] idsFuncionariosRemover, ParametrosVT parametros, RemoteEventBroadcaster broadcaster, bool informaProgresso, bool todosFuncionarios)
		{
			Valida(calculoVT);
			idsFuncionariosRemover = idsFuncionariosRemover ?? new uint[0];
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);

			if (todosFuncionarios)
			{
				calculoVT.LimpaFuncionarios();
				LancamentoValeTransporteFiltro filtro = new LancamentoValeTransporteFiltro { InicioVigencia = calculoVT.InicioEntrega, TerminoVigencia = calculoVT.TerminoEntrega };
				calculoVT.AdicionaFuncionario(new LancamentoValeTransporteBiz(Empresa).Busca(filtro).Select(l => l.IdFuncionario).ToArray());
			}
			foreach (uint id in idsFuncionariosRemover)
				calculoVT.RemoveFuncionario(id);

			uint[] funcionarios = calculoVT.GetFuncionarios();
			CalculoValeTransporteFuncionarioCollection calculados = new CalculoValeTransporteFuncionarioCollection();
			for (int i = 0; i < funcionarios.Length; i++)
			{
				if (parametros != null && parametros.ProgressEventArgs.Abortado)
				{
					ocorrencias.Add(new OcorrenciaCalculoException(Empresa.Empresa, null, "O cálculo do vale-transporte foi abortado; nada foi gravado."));
					return new ResultadoCalculoVT(Empresa, calculoVT, ocorrencias, new CalculoValeTransporteFuncionarioCollection(), false);
				}
				Funcionario funcionario = funcionarioBiz.Le(funcionarios[i]);
				if (informaProgresso)
					Informa(parametros, broadcaster, i + 1, funcionarios.Length, funcionario == null ? string.Empty
						: string.Format("Empresa {0}: calculando {1} - {2}", Empresa.Empresa, funcionario.Codigo, funcionario.Nome));
				try
				{
					if (funcionario == null)
						throw new WKConsistenciaException(string.Format("O {0} {1} não está cadastrado.", Funcionario.DescricaoTela, funcionarios[i]));
					calculados.Add(CalculaFuncionario(calculoVT, funcionario));
				}
				catch (WKConsistenciaException ex)
				{
					ocorrencias.Add(new OcorrenciaCalculoException(Empresa.Empresa, funcionario, ex.Message));
					calculoVT.RemoveFuncionario(funcionarios[i]);
				}
			}

			if (calculados.Count == 0)
				return new ResultadoCalculoVT(Empresa, calculoVT, ocorrencias, calculados, false);

			CalculoValeTransporte anterior = Le(calculoVT.Id);
			CalculoValeTransporteDataService.Instance.Grava(Empresa, calculoVT);
			CalculoValeTransporteFuncionarioBiz resultadosBiz = new CalculoValeTransporteFuncionarioBiz(Empresa);
			// The results of the employees no longer in the calculation go with them.
			uint[] saem = (anterior == null ? new uint[0] : anterior.GetFuncionarios()).Concat(idsFuncionariosRemover)
				.Where(id => Array.IndexOf(calculoVT.GetFuncionarios(), id) == -1).ToArray();
			resultadosBiz.Exclui(calculoVT.Id, saem);
			foreach (CalculoValeTransporteFuncionario calculado in calculados)
			{
				calculado.IdCalculoValeTransporte = calculoVT.Id;
				resultadosBiz.Grava(calculado);
			}
			return new ResultadoCalculoVT(Empresa, calculoVT, ocorrencias, calculados, true);
		}

		/// <summary>
		/// Takes the employees and their results out of the calculation; one left without
		/// employees is deleted. A calculation of a locked month is kept.
		/// </summary>
		public void Exclui(CalculoValeTransporte calculoVT, uint[] idsFuncionarios)
		{
			ValidaBloqueio(calculoVT.MesAno, "Não é permitido excluir mês/ano menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).");
			CalculoValeTransporte gravado = Le(calculoVT.Id);
			if (gravado == null)
				return;
			CalculoValeTransporte copia = new CalculoValeTransporte(gravado);
			foreach (uint id in idsFuncionarios)
				copia.RemoveFuncionario(id);
			CalculoValeTransporteFuncionarioBiz resultadosBiz = new CalculoValeTransporteFuncionarioBiz(Empresa);
			if (copia.GetFuncionarios().Length == 0)
			{
				resultadosBiz.Exclui(copia.Id, null);
				CalculoValeTransporteDataService.Instance.Exclui(Empresa, copia.Id);
				return;
			}
			resultadosBiz.Exclui(copia.Id, idsFuncionarios);
			CalculoValeTransporteDataService.Instance.Grava(Empresa, copia);
		}

		/// <summary>The employee's passes of the period, line by line (see the class).</summary>
		public CalculoValeTransporteFuncionario CalculaFuncionario(CalculoValeTransporte calculoVT, Funcionario funcionario)
		{
			DateTime inicio = funcionario.DataAdmissao > calculoVT.InicioEntrega ? funcionario.DataAdmissao.Date : calculoVT.InicioEntrega.Date;
			DateTime fim = !DateTimeHelper.EhDataZerada(funcionario.DataDemissao) && funcionario.DataDemissao < calculoVT.TerminoEntrega
				? funcionario.DataDemissao.Date : calculoVT.TerminoEntrega.Date;
			if (inicio > fim)
				throw new WKConsistenciaException("Não está na empresa no período de entrega.");
			LancamentoValeTransporte lancamento = new LancamentoValeTransporteBiz(Empresa).Existe(funcionario.Id);
			LancamentoValeTransporteFiltro filtro = new LancamentoValeTransporteFiltro { InicioVigencia = inicio, TerminoVigencia = fim };
			ValeTransporte[] vales = lancamento == null ? new ValeTransporte[0] : lancamento.GetValesTransporte().Where(filtro.Atende).ToArray();
			if (vales.Length == 0)
				throw new WKConsistenciaException("Não tem vale-transporte vigente no período de entrega.");

			LinhaTransporteBiz linhaBiz = new LinhaTransporteBiz(Empresa);
			CalculoValeTransporteFuncionario calculo = new CalculoValeTransporteFuncionario { IdCalculoValeTransporte = calculoVT.Id, IdFuncionario = funcionario.Id };
			foreach (ValeTransporte vale in vales)
			{
				DateTime de = vale.InicioVigencia > inicio ? vale.InicioVigencia.Date : inicio;
				DateTime ate = !DateTimeHelper.EhDataZerada(vale.TerminoVigencia) && vale.TerminoVigencia < fim ? vale.TerminoVigencia.Date : fim;
				LinhaTransporte linha = linhaBiz.Le(vale.IdLinhaTransporte);
				if (linha == null)
					throw new WKConsistenciaException(string.Format("A linha de transporte {0} não está cadastrada.", vale.IdLinhaTransporte));
				TarifaTransporte tarifa = linha.GetTarifas().LastOrDefault(t => t.InicioVigencia.Date <= de
					&& (DateTimeHelper.EhDataZerada(t.TerminoVigencia) || t.TerminoVigencia.Date >= de));
				if (tarifa == null)
					throw new WKConsistenciaException(string.Format("A linha {0} - {1} não tem tarifa vigente em {2}.", linha.Codigo, linha.Nome, de.ToString("dd/MM/yyyy")));
				int quantidade = Quantidade(vale, de, ate);
				if (quantidade == 0)
					continue;
				calculo.AdicionaLinhaCalculada(new LinhaTransporteCalculada
				{
					IdLinhaTransporte = linha.Id,
					TipoDeslocamento = vale.TipoDeslocamento,
					Inicio = de,
					Termino = ate,
					Quantidade = (ushort)Math.Min(quantidade, ushort.MaxValue),
					ValorTarifa = tarifa.Valor
				});
			}
			if (calculo.GetLinhasCalculadas().Length == 0)
				throw new WKConsistenciaException("Nenhum passe de vale-transporte no período de entrega.");
			return calculo;
		}

		/// <summary>The fixed quantity, or the sum of the weekday quantities of each day from de to ate.</summary>
		private static int Quantidade(ValeTransporte vale, DateTime de, DateTime ate)
		{
			ValeTransporteFixo fixo = vale as ValeTransporteFixo;
			if (fixo != null)
				return fixo.QuantidadeFixo;
			ValeTransporteVariavel variavel = (ValeTransporteVariavel)vale;
			int total = 0;
			for (DateTime dia = de; dia <= ate; dia = dia.AddDays(1))
			{
				switch (dia.DayOfWeek)
				{
					case DayOfWeek.Monday: total += variavel.QuantidadeSegunda; break;
					case DayOfWeek.Tuesday: total += variavel.QuantidadeTerca; break;
					case DayOfWeek.Wednesday: total += variavel.QuantidadeQuarta; break;
					case DayOfWeek.Thursday: total += variavel.QuantidadeQuinta; break;
					case DayOfWeek.Friday: total += variavel.QuantidadeSexta; break;
					case DayOfWeek.Saturday: total += variavel.QuantidadeSabado; break;
					default: total += variavel.QuantidadeDomingo; break;
				}
			}
			return total;
		}

		/// <summary>
		/// The month is given, after the lock and in the movement period, the delivery period is in
		/// order and shares no day with another calculation's.
		/// </summary>
		private void Valida(CalculoValeTransporte calculoVT)
		{
			if (calculoVT.MesAno == null || calculoVT.MesAno == MesAno.MinValue)
				throw new WKConsistenciaException("O mês/ano do cálculo do vale-transporte deve ser informado.");
			if (DateTimeHelper.EhDataZerada(calculoVT.InicioEntrega) || DateTimeHelper.EhDataZerada(calculoVT.TerminoEntrega) || calculoVT.InicioEntrega > calculoVT.TerminoEntrega)
				throw new WKConsistenciaException("A data de início da entrega do vale-transporte deve ser inferior à data de término.");
			ValidaBloqueio(calculoVT.MesAno, "Não é permitido calcular mês/ano menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).");
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			if (calculoVT.MesAno < periodo.InicioMovimentacao || calculoVT.MesAno > periodo.TerminoMovimentacao)
				throw new WKConsistenciaException(string.Format("O mês/ano {0} está fora do período de movimentação ({1} a {2}).", calculoVT.MesAno, periodo.InicioMovimentacao, periodo.TerminoMovimentacao));
			CalculoValeTransporte outro = CalculoValeTransporteDataService.Instance.Busca(Empresa).FirstOrDefault(c => c.Id != calculoVT.Id
				&& DateTimeHelper.TemInterseccaoPeriodo(calculoVT.InicioEntrega, calculoVT.TerminoEntrega, c.InicioEntrega, c.TerminoEntrega));
			if (outro != null)
				throw new WKConsistenciaException(string.Format("Já existe um cálculo ‘Mês/Ano’ definido para este período ({0}). Você deve excluí-lo antes de prosseguir.", outro.MesAno));
		}

		private void ValidaBloqueio(MesAno mesAno, string mensagem)
		{
			MesAno bloquearAte = LePeriodoMovimentacaoBloqueio().BloquearAte;
			if (mesAno <= bloquearAte)
				throw new WKConsistenciaException(string.Format(mensagem, bloquearAte));
		}

		private static void Informa(ParametrosVT parametros, RemoteEventBroadcaster broadcaster, int posicao, int total, string mensagem)
		{
			if (parametros == null || broadcaster == null)
				return;
			parametros.ProgressEventArgs.Posicao = posicao;
			parametros.ProgressEventArgs.Total = total;
			parametros.ProgressEventArgs.Mensagem = mensagem;
			broadcaster.SafeInvokeRemoteEvent(parametros.ProgressEventArgs);
		}
	}
}
