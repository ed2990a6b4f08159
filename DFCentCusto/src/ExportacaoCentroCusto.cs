/*
 * Turns the enum-valued fields of a CentroCusto into text for export and leaves every other field
 * to the reflection-based base class. GetValorReflection switches on the field's Codigo. Code 2
 * gives the cost-centre type as "Título" or "Analítico", 3 the characteristic, 7 the registration
 * type, and 19 the modality as "1" or "0". These labels are spellings that ImportacaoCentroCusto
 * accepts when reading them back.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar;


namespace DFCentCusto
{
    public class ExportacaoCentroCusto : ExportacaoReflection
    {
        public ExportacaoCentroCusto(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz) :
            base(camposDisponiveis, tipoObjeto, tipoBiz) { }
        protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
        {
            CentroCusto lc = null ;

            // The field is cast to CampoDisponivel to read its Codigo. An enum value with no label
            // here is written as an empty string.
            switch(((CampoDisponivel)campo).Codigo)
            {
                case 2:     //C.Custo Tipo  
                    lc = (CentroCusto) objeto;
                    if (lc.TipoCentroCusto == TipoConta.T)
                        return "Título";
                    else if (lc.TipoCentroCusto == TipoConta.A)
                        return "Analítico";
                    else
                        return string.Empty;
                case 3: //Caracteristica
                    lc = (CentroCusto)objeto;
                    if (lc.Caracteristica == TipoTerceiro.Filial)
                        return "Filial";
                    else if (lc.Caracteristica == TipoTerceiro.Obra)
                        return "Obra";
                    else if (lc.Caracteristica == TipoTerceiro.Tomador)
                        return "Tomador";
                    else if (lc.Caracteristica == TipoTerceiro.Geral)
                        return "Geral";
                    else
                        return string.Empty;
                case 7: //Tipo inscrição
                    lc = (CentroCusto)objeto;
                    if (lc.TipoInscricao == TipoInscricao.CNPJ)
                        return "CNPJ";
                    else if (lc.TipoInscricao == TipoInscricao.CEI)
                        return "CEI";
                    else if (lc.TipoInscricao == TipoInscricao.NIT)
                        return "NIT";
                    else
                        return string.Empty;
                case 19: //Modalidade
                    lc = (CentroCusto)objeto;
                    // Any modality other than Nao counts as set, so Sim becomes "1" and only Nao
                    // gives "0".
                    if (lc.TipoModalidade != TipoModalidade.Nao)
                        return "1";
                    else
                        return "0";
            }

            // Codes other than 2, 3, 7 and 19 fall through to the default reflection read.
            return base.GetValorReflection(objeto, campo);

        }

    }
}
