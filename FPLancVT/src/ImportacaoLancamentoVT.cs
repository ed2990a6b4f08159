/*
 * An import step for vale-transporte launches that merges each imported record into the employee's
 * stored launch. GravaRegistro looks up the stored launch by IdFuncionario. If one exists, the
 * imported vouchers are added to it, and the record takes over its Id and voucher list before the
 * record is saved. Otherwise the record is saved as it arrived.
 */
using ELDETEC.Radar.Importacao;
using WK.Importacao;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;

namespace FPLancVT
{
    public class ImportacaoLancamentoVT : RadarImportacaoReflection
    {
        private LancamentoValeTransporteBiz lancamentoBiz;

        public ImportacaoLancamentoVT(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto,
            string tipoBiz) : base(camposDisponiveis, tipoObjeto, tipoBiz)
        { }

        public ImportacaoLancamentoVT(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto,
            string tipoBiz, string modulo) : base(camposDisponiveis, tipoObjeto, tipoBiz, modulo)
        { }

        public LancamentoValeTransporteBiz LancamentoBiz
        {
            get
            {
                // The business object is created on first use for RadarInstance.EmpresaAtual at
                // that moment; the setter replaces it.
                if (lancamentoBiz == null)
                    lancamentoBiz = new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual);

                return lancamentoBiz;
            }
            set
            {
                lancamentoBiz = value;
            }
        }

        protected override void GravaRegistro(ISupportImportacao importacao, object obj)
        {
            LancamentoValeTransporte registro = (LancamentoValeTransporte)obj;

            if (registro == null)
                return;

            LancamentoValeTransporte existente = this.LancamentoBiz.Existe(registro.IdFuncionario);

            //Caso exista, adiciona o vale transporte a ser lançado, caso contrário insere um novo registro
            if (existente != null)
            {
                existente.AdicionaValeTransporte(registro.GetValesTransporte());
                // With the stored Id and the merged voucher list, the record that is saved stands
                // for the existing launch, holding its old vouchers plus the imported ones.
                registro.Id = existente.Id;
                registro.ValesTransporte = existente.ValesTransporte;
            }

            LancamentoValeTransporte novo = registro;
            LancamentoBiz.Grava(ref novo);
        }

    }
}
