using System;
using System.Collections.Generic;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz.Ocorrencias;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The transport voucher calculation of several companies (those of an office): in each, the
	/// calculation of the same month and delivery period, for every employee with a voucher in
	/// force in it. Each company is a step of the progress.
	/// </summary>
	public static class GeradorCalculoVT
	{
		/// <summary>One result per company; a company that cannot be calculated has its reason among its problems.</summary>
		public static ResultadoCalculoVT[] FazCalculoVTColetivo(CalculoValeTransporte calculoVT, AbreEmpresaResult[] empresas, ParametrosVT parametros, RemoteEventBroadcaster broadcaster)
		{
			if (broadcaster == null && parametros != null && parametros.ProgressBarHandler != null)
			{
				broadcaster = new RemoteEventBroadcaster();
				broadcaster.RemoteEvent += parametros.ProgressBarHandler;
				parametros.ProgressEventArgs.PodeAbortar = true;
			}
			List<ResultadoCalculoVT> resultados = new List<ResultadoCalculoVT>();
			for (int i = 0; i < empresas.Length; i++)
			{
				AbreEmpresaResult empresa = empresas[i];
				if (parametros != null && parametros.ProgressEventArgs.Abortado)
					break;
				Informa(parametros, broadcaster, i, empresas.Length, string.Format("Empresa {0}: calculando o vale-transporte", empresa.Empresa));
				CalculoValeTransporteBiz biz = new CalculoValeTransporteBiz(empresa);
				CalculoValeTransporte calculo = new CalculoValeTransporte(calculoVT);
				CalculoValeTransporte existente = biz.Existe(calculoVT.MesAno, calculoVT.InicioEntrega, calculoVT.TerminoEntrega);
				calculo.Id = existente == null ? 0 : existente.Id;
				try
				{
					resultados.Add(biz.Grava(calculo, new uint[0], parametros, broadcaster, false, true));
				}
				catch (WKConsistenciaException ex)
				{
					OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
					ocorrencias.Add(new OcorrenciaCalculoException(empresa.Empresa, null, ex.Message));
					resultados.Add(new ResultadoCalculoVT(empresa, calculo, ocorrencias, new CalculoValeTransporteFuncionarioCollection(), false));
				}
			}
			if (parametros != null && broadcaster != null)
				parametros.ProgressEventArgs.Finalizado = true;
			Informa(parametros, broadcaster, empresas.Length, empresas.Length, "Cálculo concluído.");
			return resultados.ToArray();
		}

		/// <summary>Deletes, in each company, the calculation of the month with the delivery period.</summary>
		public static void ExcluiCalculoVTColetivo(AbreEmpresaResult[] empresas, MesAno mesAno, DateTime inicioEntrega, DateTime terminoEntrega)
		{
			foreach (AbreEmpresaResult empresa in empresas)
			{
				CalculoValeTransporteBiz biz = new CalculoValeTransporteBiz(empresa);
				CalculoValeTransporte calculo = biz.Existe(mesAno, inicioEntrega, terminoEntrega);
				if (calculo != null)
					biz.Exclui(calculo, calculo.GetFuncionarios());
			}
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
