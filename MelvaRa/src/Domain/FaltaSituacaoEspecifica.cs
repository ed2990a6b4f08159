/*
 * An absence entry caused by a situation on a given day. Its description joins the helper's text
 * for dataFalta with "Situação:" and the situation's Descricao, and is rebuilt on every read.
 */
using System;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;

namespace MelvaRa.Domain
{
    internal class FaltaSituacaoEspecifica : FaltaPremio
    {
        private readonly Situacao situacao;
        private readonly DateTime dataFalta;

        public FaltaSituacaoEspecifica(Situacao situacao, DateTime dataFalta)
        {
            this.situacao = situacao;
            this.dataFalta = dataFalta;
        }
         
        public override string Descricao
        { 
            get { return string.Format("{0}Situação: {1}", StringHelper.FormatDateTimeToString(dataFalta), situacao.Descricao); }
        }
    }
}
