using WK.Importacao;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;

namespace FPReaSal
{
    /// <summary>
    /// Importação de reajustes salariais (leiaute ReaSalImp): cada linha, um salário de um empregado
    /// (ReajusteSalarialImportacao), é gravada como um reajuste individual com o novo salário.
    /// </summary>
    public class ImportacaoReajusteSalarial : RadarImportacaoReflection
    {
        public ImportacaoReajusteSalarial(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void GravaRegistro(ISupportImportacao importacao, object obj)
        {
            ReajusteSalarialImportacao salario = (ReajusteSalarialImportacao)obj;
            ReajusteSalarial reajuste = new ReajusteSalarial
            {
                Alteracao = salario.Data,
                TipoSalario = salario.TipoSalario,
                TipoReajuste = TipoValor.Decimal,
                ValorReajuste = salario.Valor,
                ReajusteOriginal = salario.Valor,
                IdHistorico = salario.IdHistorico
            };
            reajuste.AdicionaFuncionario(salario.IdFuncionario);
            base.GravaRegistro(importacao, reajuste);
        }
    }
}
