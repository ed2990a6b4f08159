/*
 * Imports unions of either kind. Each row fills a neutral SindicatoImportacao, and GravaRegistro
 * copies it into a SindicatoPatronal or a SindicatoEmpregados before saving. Field 1 is not set on
 * the object; it only sets the Sindicato field. Sindicato is shared between the setter and the
 * save, so field 1 has to be set before the row is saved. It is not reset after a save, so a row
 * without field 1 keeps the previous row's kind, and the first row without it is rejected.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.Remoting;
using WK;
using WK.Importacao;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Importacao;


namespace DalleLia
{
    class ImportacaoSindicatos : RadarImportacaoReflection
    {
        public enum TipoSindicato
        {
            /// <summary>
            /// Default value; GravaRegistro rejects a row that still has it.
            /// </summary>
            Nenhum,
            Patronal,
            Empregados
        }
        private TipoSindicato Sindicato;

        public ImportacaoSindicatos(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        /// <summary>
        /// Every row is built as the neutral type, whatever object type is configured.
        /// </summary>
        protected override object CriaRegistro(Assembly assemblyObjeto, string tipoObjeto)
        {
            return new SindicatoImportacao();
        }

        protected override Type GetCampoType(object objeto, CampoDisponivelReflection campo)
        {
            ushort codigo = campo.Codigo;
            switch (codigo)
            {
                case 1:
                    // Read as text so the kind can be matched against letters or words.
                    return typeof(string);
                default:
                    return base.GetCampoType(objeto, campo);
            }
        }

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            switch (campo.Codigo)
            {
                case 1:
                    // The text is trimmed and lower-cased before matching: " Patronal " gives
                    // Patronal, and "E" gives Empregados. Anything else gives Nenhum. The value is
                    // not passed to the base setter.
                    if (valor.ToString().ToLower().Trim() == "p" || valor.ToString().ToLower().Trim() == "patronal")
                        Sindicato = TipoSindicato.Patronal;
                    else if (valor.ToString().ToLower().Trim() == "e" || valor.ToString().ToLower().Trim() == "empregados")
                        Sindicato = TipoSindicato.Empregados;
                    else
                        Sindicato = TipoSindicato.Nenhum;
                    break;
                case 19:
                    // An entity type of Nenhuma aborts the row before the value is set.
                    if ((TipoEntidadeSindical)valor == TipoEntidadeSindical.Nenhuma)
                        throw new WKConsistenciaException("Tipo de entidade sindical não informado ou inválido.");
                    base.SetValorReflection(objeto, campo, valor);
                    break;
                default:
                    base.SetValorReflection(objeto, campo, valor);
                    break;
            }
        }
        
        /// <summary>
        /// Converts the neutral record to the chosen kind and saves the converted object, not the
        /// neutral one.
        /// </summary>
        protected override void GravaRegistro(ISupportImportacao importacao, object obj)
        {
            if (Sindicato == TipoSindicato.Empregados)
                obj = ((SindicatoImportacao)obj).ToSindicatoEmpregados();
            else if (Sindicato == TipoSindicato.Patronal)
                obj = ((SindicatoImportacao)obj).ToSindicatoPatronal();
            else
                throw new WKConsistenciaException("Tipo de sindicato não informado ou inválido.");
            
            importacao.Grava(obj);
        }
    }
    /// <summary>
    /// Holds the fields common to both kinds while a row is read.
    /// </summary>
    class SindicatoImportacao : SindicatoBase
    {
        public SindicatoImportacao()
        {
        }

        public SindicatoImportacao(SindicatoImportacao src)
            : base(src)
        {
        }

        /// <summary>
        /// Cloning keeps the neutral type.
        /// </summary>
        protected override object CloneObject()
        {
            return new SindicatoImportacao(this);
        }

        /// <summary>
        /// Only the properties listed here are carried into the patronal union.
        /// </summary>
        public SindicatoPatronal ToSindicatoPatronal()
        {
            return new SindicatoPatronal()
            {
                Abrangencia = Abrangencia,
                CNPJ = CNPJ,
                Codigo = Codigo,
                CodigoEntidade = CodigoEntidade,
                Contato = Contato,
                Endereco = Endereco,
                GUID = GUID,
                Nome = Nome,
                Telefone = Telefone,
                MesDataBase = MesDataBase,
                Email = Email,
                WebSite = WebSite,
                EntidadeSindical = EntidadeSindical
            };
        }

        /// <summary>
        /// Carries the same property list as ToSindicatoPatronal, but into an employee union.
        /// </summary>
        public SindicatoEmpregados ToSindicatoEmpregados()
        {
            return new SindicatoEmpregados()
            {
                Abrangencia = Abrangencia,
                CNPJ = CNPJ,
                Codigo = Codigo,
                CodigoEntidade = CodigoEntidade,
                Contato = Contato,
                Endereco = Endereco,
                GUID = GUID,
                Nome = Nome,
                Telefone = Telefone,
                MesDataBase = MesDataBase,
                Email = Email,
                WebSite = WebSite,
                EntidadeSindical = EntidadeSindical
            };
        }
    }
}
