/*
 * Reads the enum-valued fields of a CentroCusto from imported text and leaves every other field to
 * the reflection-based base class. GetCampoType reports string for codes 2, 3, 7 and 19, so those
 * values reach SetValorReflection as strings. There they are lowercased, trimmed and matched
 * against short codes or full names. Text that matches nothing sets the Indefinido or Nenhum
 * value. As a result, the empty strings that ExportacaoCentroCusto writes for unlabelled values
 * are read back as unset.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar;


namespace DFCentCusto
{
    public class ImportacaoCentroCusto : RadarImportacaoReflection
    {
        public ImportacaoCentroCusto(CampoDisponivelReflection[] camposDisponiveis, 
            string tipoObjeto, string tipoBiz) :
            base(camposDisponiveis, tipoObjeto, tipoBiz) { }

        protected override System.Type GetCampoType(object objeto, CampoDisponivelReflection campo)
        {
            // Any other code keeps the type the base class reports.
            switch (((CampoDisponivel)campo).Codigo)
            {
                case 2: //Tipo C.Custo
                    return typeof(string);
                case 3: //Caracteristica
                    return typeof(string);
                case 7: //Tipo inscrição
                    return typeof(string);
                case 19: //Modalidade
                    return typeof(string);
            }

            return base.GetCampoType(objeto, campo);
        }
        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            CentroCusto lc = null;
            switch (((CampoDisponivel)campo).Codigo)
            {
                case 2: //Tipo C.Custo
                    lc = (CentroCusto)objeto;
                    // Both accented and unaccented spellings are accepted; for example, " Título "
                    // lowercases and trims to "título" and sets T.
                    if (((string)valor).ToLower().Trim() == "t" || ((string)valor).ToLower().Trim() == "titulo" || ((string)valor).ToLower().Trim() == "título")
                        lc.TipoCentroCusto = TipoConta.T;
                    else if (((string)valor).ToLower().Trim() == "a" || ((string)valor).ToLower().Trim() == "analitico" || ((string)valor).ToLower().Trim() == "analítico")
                        lc.TipoCentroCusto = TipoConta.A;
                    else
                        lc.TipoCentroCusto = TipoConta.Indefinido;

                    break;
                case 3: //Caracteristica
                    lc = (CentroCusto)objeto;
                    // Here "t" means Tomador, not Título as in code 2, because each code is
                    // matched on its own.
                    if (((string)valor).ToLower().Trim() == "f" || ((string)valor).ToLower().Trim() == "filial")
                        lc.Caracteristica = TipoTerceiro.Filial;
                    else if (((string)valor).ToLower().Trim() == "o" || ((string)valor).ToLower().Trim() == "obra")
                        lc.Caracteristica = TipoTerceiro.Obra;
                    else if (((string)valor).ToLower().Trim() == "t" || ((string)valor).ToLower().Trim() == "tomador")
                        lc.Caracteristica = TipoTerceiro.Tomador;
                    else if (((string)valor).ToLower().Trim() == "g" || ((string)valor).ToLower().Trim() == "geral")
                        lc.Caracteristica = TipoTerceiro.Geral;
                    else
                        lc.Caracteristica = TipoTerceiro.Nenhum;
                    break;
                case 7: //Tipo inscrição
                    lc = (CentroCusto)objeto;
                    if (((string)valor).ToLower().Trim() == "cnpj")
                        lc.TipoInscricao = TipoInscricao.CNPJ;
                    else if (((string)valor).ToLower().Trim() == "cei")
                        lc.TipoInscricao = TipoInscricao.CEI;
                    else if (((string)valor).ToLower().Trim() == "nit")
                        lc.TipoInscricao = TipoInscricao.NIT;
                    else
                        lc.TipoInscricao = TipoInscricao.Indefinido;
                    break;
                case 19: //Modalidade
                    lc = (CentroCusto)objeto;
                    // Compared exactly, without trimming or lowercasing: "1" sets Sim, while " 1",
                    // "sim" or a null value set Nao.
                    if (((string)valor) == "1")
                        lc.TipoModalidade = TipoModalidade.Sim;
                    else
                        lc.TipoModalidade = TipoModalidade.Nao;
                    break;
                default:
                    // Only codes other than 2, 3, 7 and 19 are written by the base reflection
                    // setter.
                    base.SetValorReflection(objeto, campo, valor);
                    break;
            }
        }
    }
}
