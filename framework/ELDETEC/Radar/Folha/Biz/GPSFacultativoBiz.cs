/*
 * Builds, without storing them, one GPS for each selected third party who is a natural person, all
 * priced on the salário-base of the INSS table in force and all due on the same date. The table,
 * its bracket and the due date are worked out once before the loop; any inconsistency stops the
 * whole run with WKConsistenciaException, so no guide at all is returned then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The GPS of third parties (natural persons) who pay their own contribution: on the salário-base of the INSS
	/// table in force in the competência, at the rate of its escala de salários-base; payment code 1007 (1104 quarterly)
	/// for an individual contributor, 1406 (1457 quarterly) for the others (facultativos); due on the carnê's day of the
	/// month after the competência.
	/// </summary>
	public class GPSFacultativoBiz
	{
		private readonly AbreEmpresaResult empresa;

		public GPSFacultativoBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public GPSFacultativo[] GeraGPS(GPSFacultativoParametros parametros)
		{
			if (parametros.Terceiros == null || parametros.Terceiros.Length == 0)
				throw new WKConsistenciaException("Nenhum terceiro foi selecionado.");
			Competencia competencia = parametros.Competencia;
			// The latest table whose Vigencia is on or before the first day of the competência.
			INSS tabela = INSSDataService.Instance.Busca().Where(t => t.Vigencia <= competencia.DataInicial).OrderBy(t => t.Vigencia).LastOrDefault();
			if (tabela == null)
				throw new WKConsistenciaException("Não há tabela do INSS em vigor na competência " + competencia + ".");
			// The bracket is the one holding the table's own salário-base; nothing of the third
			// party chooses it.
			Intersticio faixa = tabela.GetIntersticios().FirstOrDefault(i => tabela.SalarioBase >= i.SalarioBaseInicial && tabela.SalarioBase <= i.SalarioBaseFinal);
			if (faixa == null)
				throw new WKConsistenciaException(string.Format("A escala de salários-base da tabela do INSS de {0:dd/MM/yyyy} não tem a alíquota do salário-base {1:N2}.", tabela.Vigencia, tabela.SalarioBase));
			DateTime vencimento;
			// The carnê day in the competência's month, moved one month on, goes to GetDiaUtil
			// with the table's flag to bring it forward; a carnê day past the month's end makes
			// the DateTime constructor throw.
			using (FeriadoBiz feriados = new FeriadoBiz(empresa))
				vencimento = feriados.GetDiaUtil(0, new DateTime(competencia.Ano, competencia.Mes, tabela.DiaVencimentoCarne).AddMonths(1), false, tabela.AnteciparVencimentoCarne, 1);
			Terceiro[] cadastro = new TerceiroBiz(empresa).Busca(null);
			List<GPSFacultativo> guias = new List<GPSFacultativo>();
			// Codes are handled in the order given; a repeated code gives a repeated guide.
			foreach (ushort codigo in parametros.Terceiros)
			{
				Terceiro terceiro = cadastro.FirstOrDefault(t => t.Codigo == codigo);
				if (terceiro == null)
					throw new WKConsistenciaException("Terceiro " + codigo + " não cadastrado.");
				if (terceiro.TipoInscricao != TipoInscricao.CPF)
					throw new WKConsistenciaException(string.Format("O terceiro {0} - {1} não é pessoa física.", terceiro.Codigo, terceiro.Nome));
				// Any characteristic other than Contribuinte_Individual gets the facultativo
				// codes.
				bool individual = terceiro.Caracteristica == TipoTerceiro.Contribuinte_Individual;
				// Valor is rounded for one month before the quarterly multiplication: a
				// salário-base of 1,412.00 at 11% gives 155.32 a month and 465.96 for a quarter.
				guias.Add(new GPSFacultativo
				{
					CodigoTerceiro = terceiro.Codigo,
					Nome = terceiro.Nome,
					Identificador = terceiro.NumeroInscricao,
					CodigoPagamento = (ushort)(individual ? (parametros.RecolhimentoTrimestral ? 1104 : 1007) : (parametros.RecolhimentoTrimestral ? 1457 : 1406)),
					Competencia = competencia,
					Vencimento = vencimento,
					DataEmissao = parametros.DataEmissao,
					DataPagamento = parametros.DataPagamento,
					SalarioContribuicao = tabela.SalarioBase,
					Aliquota = faixa.Aliquota,
					Valor = Math.Round(tabela.SalarioBase * faixa.Aliquota / 100m, 2) * (parametros.RecolhimentoTrimestral ? 3 : 1)
				});
			}
			return guias.ToArray();
		}
	}
}
