/*
 * Decides from the last MovimentoBancoDeHoras whether the period ended with a negative balance,
 * returning a FaltaBancoNegativo or null.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using MelvaRa.Domain;

namespace MelvaRa.Services
{
    internal class BancoNegativoService
    {
        public FaltaBancoNegativo ApuraFalta(ICollection<MovimentoBancoDeHoras> movimentos)
        {
            if (movimentos.Count == 0)
            {
                return null;
            }

            MovimentoBancoDeHoras ultimoMovimento = movimentos.Last();

            // Only a SaldoFinal entry with Subtracao counts, and its SaldoCompensacao hours become
            // the fault's TimeSpan. Empty input, or any other kind of last entry, gives null,
            // which the caller checks.
            return TerminouComSaldoNegativo(ultimoMovimento) ? new FaltaBancoNegativo(Conversao.ParaTimeSpan(ultimoMovimento.SaldoCompensacao.TotalHoras)) : null;
        }

        private static bool TerminouComSaldoNegativo(MovimentoBancoDeHoras ultimoMovimento)
        {
            return ultimoMovimento.Tipo == TipoMovimentoBH.SaldoFinal && ultimoMovimento.TipoOperacaoSaldo == TipoOperacao.Subtracao;
        }
    }
}
