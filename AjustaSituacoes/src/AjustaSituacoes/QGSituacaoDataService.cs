/*
 * Reads and writes a company's situação records, kept as "situacao" elements under a "situacoes"
 * root in a situacao.xml file in that company's data directory. A single lazily created instance
 * owns one XmlObjectCacheAllControl, which is indexed by file path. The nested assistant turns
 * each element into a Situacao and back, supplying a default whenever an attribute is absent. When
 * writing, it drops attributes that equal those defaults, so a record reads back unchanged. Busca,
 * Grava, Exclui and SugereNovoCodigo all resolve the file through LocalArquivo first, so companies
 * that share situações use the same file.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using WK.Xml;
using ELDETEC.Radar.Objetos;
using System.Drawing;

namespace AjustaSituacoes
{
    internal class QGSituacaoDataService : RadarBaseDataService
    {
        /// <summary>
        /// Holds the parsed files for every path used so far; records are keyed by the id and
        /// idPadrao attributes together.
        /// </summary>
        private XmlObjectCacheAllControl cache;

        private static QGSituacaoDataService instance;
        /// <summary>
        /// Creates the service on first access and returns that same object afterwards.
        /// </summary>
        public static QGSituacaoDataService Instance
        {
            get
            {
                return instance ?? (instance = new QGSituacaoDataService());
            }
        }

        /// <summary>
        /// Callback object the cache uses to convert XML to Situacao and back, to tell inserts from
        /// updates, and to store assigned Ids.
        /// </summary>
        private class SituacaoCacheAssistant : IXmlCacheAssistant
        {
            #region IXmlCacheAssistant Members

            /// <summary>
            /// Reads the estabilidade fields from attributes on the situação element itself. A
            /// missing periodo defaults to Mensal, and missing numbers fall back to the Safe
            /// helpers' defaults.
            /// </summary>
            private Estabilidade DeserializeEstabilidade(System.Xml.XmlNode node)
            {
                return new Estabilidade()
                {
                    TipoEstabilidade = XmlDeserializer.GetSafeUshortAttribute(node, "estab"),
                    TipoPeriodo = XmlDeserializer.GetSafeEnumAttribute<TipoPeriodoEstabilidade>(node, "periodo", TipoPeriodoEstabilidade.Mensal),
                    TempoMinimo = XmlDeserializer.GetSafeUshortAttribute(node, "tempo"),
                    QtdeDias = XmlDeserializer.GetSafeUshortAttribute(node, "dias")
                };
            }

            /// <summary>
            /// Builds a Situacao from one element's XML. Id, codigo and descricao are read with the
            /// non-Safe helpers; all other fields use defaults when absent.
            /// </summary>
            object IXmlCacheAssistant.FromXml(string xml, object userData)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(xml);

                Situacao s = new Situacao();
                s.Id = XmlDeserializer.GetUshortAttribute(doc.DocumentElement, "id");
                s.Codigo = XmlDeserializer.GetUshortAttribute(doc.DocumentElement, "codigo");
                s.Descricao = XmlDeserializer.GetAttribute(doc.DocumentElement, "descricao");
                // An absent tipoSituacao means Trabalho, matching ToXml, which removes the
                // attribute for that type.
                string str = XmlDeserializer.GetSafeAttribute(doc.DocumentElement, "tipoSituacao", TipoSituacao.Trabalho.ToString());
                // The stored value LicencaMedica15Dias is read as the LicencaMedica member before
                // parsing.
                if (str == "LicencaMedica15Dias")
                {
                    str = "LicencaMedica";
                }

                // Enum.Parse throws for any text that is not a TipoSituacao member, so an
                // unrecognised type fails the whole read.
                s.TipoSituacao = (TipoSituacao)Enum.Parse(typeof(TipoSituacao), str);
                s.ToleranciaPerdaDSR = XmlDeserializer.GetSafeHoraAttribute(doc.DocumentElement, "toleranciaPerdaDSR");
                s.ConsideraHorasTrabalhadasCalculo = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "considerarHorasTrabCalc");
                s.ConsideraHorasDSRCalculo = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "considerarHorasDSRCalc");
                s.ConsideraComoOcorrencia = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "considerarComoOcorrencia");

                // ConsideraPerdaDSR, and below it GerarCAT and GerarReqBeneficio, are read only
                // for types that allow them. For other types they are forced to false whatever the
                // XML says.
                if (Situacao.SituacaoGeraPerdaDSR(s.TipoSituacao))
                {
                    s.ConsideraPerdaDSR = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "consPerdaDSR");
                }
                else
                {
                    s.ConsideraPerdaDSR = false;
                }

                s.ConsideraQuantidadeHorasDia = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "consQtdHorasDia");
                s.GerarMovimentoAfastamento = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "gerarMovAfast");

                // When the attribute is missing, the default comes from the type, so older records
                // get the type's usual perda de férias rule.
                s.GeraPerdaFerias = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "gerarPerdaFerias", Situacao.SituacaoGeraPerdaFerias(s.TipoSituacao));

                // A missing color means the type's default color from GetDefaultColor, the same
                // rule ToXml uses to decide whether to omit it.
                s.Color = XmlDeserializer.GetSafeColorAttribute(doc.DocumentElement, "color", this.GetDefaultColor(s.TipoSituacao));
                if (Situacao.SituacaoGeraCAT(s.TipoSituacao))
                {
                    s.GerarCAT = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "gerarCAT");
                }
                else
                {
                    s.GerarCAT = false;
                }

                if (Situacao.SituacaoGeraRequerimentoBeneficio(s.TipoSituacao))
                {
                    s.GerarReqBeneficio = XmlDeserializer.GetSafeBoolAttribute(doc.DocumentElement, "geraRBI");
                }
                else
                {
                    s.GerarReqBeneficio = false;
                }

                s.TipoHorasACJEF = (TipoHorasACJEF)XmlDeserializer.GetSafeEnumAttribute(doc.DocumentElement, "tipoHorasACJEF", typeof(TipoHorasACJEF));
                s.PercentualHorasExtrasACJEF = XmlDeserializer.GetSafeDecimalAttribute(doc.DocumentElement, "percHorasExtrasACJEF", 0);
                s.Estabilidade = DeserializeEstabilidade(doc.DocumentElement);
                s.IdPadrao = XmlDeserializer.GetSafeUshortAttribute(doc.DocumentElement, "idPadrao");
                // Without an abrv attribute, the abbreviation is the description cut to 25
                // characters. A 30-character description keeps its first 25; a 10-character one is
                // kept whole.
                s.Abreviatura = XmlDeserializer.GetSafeAttribute(doc.DocumentElement, "abrv", s.Descricao.Length <= 25 ? s.Descricao : s.Descricao.Substring(0, 25));

                return s;
            }

            /// <summary>
            /// Writes each estabilidade field onto the element only when it differs from the
            /// read-side default (0, or Mensal), and removes it otherwise. A null Estabilidade
            /// leaves any existing attributes in place.
            /// </summary>
            private void SerializeEstabilidade(System.Xml.XmlNode node, Estabilidade estabilidade)
            {
                if (estabilidade != null)
                {
                    if (estabilidade.TipoEstabilidade != 0)
                    {
                        XmlSerializer.UpdateAttribute(node, "estab", estabilidade.TipoEstabilidade);
                    }
                    else
                    {
                        XmlSerializer.RemoveAttribute(node, "estab");
                    }

                    if (estabilidade.TipoPeriodo != TipoPeriodoEstabilidade.Mensal)
                    {
                        XmlSerializer.UpdateAttribute(node, "periodo", estabilidade.TipoPeriodo);
                    }
                    else
                    {
                        XmlSerializer.RemoveAttribute(node, "periodo");
                    }

                    if (estabilidade.QtdeDias != 0)
                    {
                        XmlSerializer.UpdateAttribute(node, "dias", estabilidade.QtdeDias);
                    }
                    else
                    {
                        XmlSerializer.RemoveAttribute(node, "dias");
                    }

                    if (estabilidade.TempoMinimo != 0)
                    {
                        XmlSerializer.UpdateAttribute(node, "tempo", estabilidade.TempoMinimo);
                    }
                    else
                    {
                        XmlSerializer.RemoveAttribute(node, "tempo");
                    }
                }
            }

            /// <summary>
            /// Updates the stored element with the Situacao's fields and returns the result.
            /// Starting from the existing XML keeps any attribute this method does not touch.
            /// </summary>
            string IXmlCacheAssistant.ToXml(string xml, object objectData, object userData)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(xml);
                System.Xml.XmlNode node = doc.DocumentElement;

                Situacao s = objectData as Situacao;

                // Atualiza os dados da situação
                XmlSerializer.UpdateAttribute(node, "id", s.Id);
                XmlSerializer.UpdateAttribute(node, "codigo", s.Codigo);
                XmlSerializer.UpdateAttribute(node, "descricao", s.Descricao);
                XmlSerializer.UpdateAttribute(node, "abrv", s.Abreviatura);
                // Each field below is removed when it equals the value FromXml would assume, so
                // the file only carries non-default settings.
                if (s.TipoSituacao != TipoSituacao.Trabalho)
                {
                    XmlSerializer.UpdateAttribute(node, "tipoSituacao", s.TipoSituacao);
                }
                else
                {
                    XmlSerializer.RemoveAttribute(node, "tipoSituacao");
                }

                if (s.ToleranciaPerdaDSR == Hora.Zero)
                {
                    XmlSerializer.RemoveAttribute(node, "toleranciaPerdaDSR");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "toleranciaPerdaDSR", s.ToleranciaPerdaDSR);
                }

                // This attribute is always removed; FromXml never reads it.
                XmlSerializer.RemoveAttribute(node, "toleranciaHorasFalta");

                if (s.GerarCAT == false)
                {
                    XmlSerializer.RemoveAttribute(node, "gerarCAT");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "gerarCAT", s.GerarCAT);
                }

                if (s.GerarReqBeneficio == false)
                {
                    XmlSerializer.RemoveAttribute(node, "geraRBI");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "geraRBI", s.GerarReqBeneficio);
                }

                if (s.ConsideraHorasTrabalhadasCalculo == false)
                {
                    XmlSerializer.RemoveAttribute(node, "considerarHorasTrabCalc");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "considerarHorasTrabCalc", s.ConsideraHorasTrabalhadasCalculo);
                }

                if (s.ConsideraHorasDSRCalculo == false)
                {
                    XmlSerializer.RemoveAttribute(node, "considerarHorasDSRCalc");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "considerarHorasDSRCalc", s.ConsideraHorasDSRCalculo);
                }

                if (s.ConsideraComoOcorrencia == false)
                {
                    XmlSerializer.RemoveAttribute(node, "considerarComoOcorrencia");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "considerarComoOcorrencia", s.ConsideraComoOcorrencia);
                }

                if (s.ConsideraPerdaDSR == false)
                {
                    XmlSerializer.RemoveAttribute(node, "consPerdaDSR");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "consPerdaDSR", s.ConsideraPerdaDSR);
                }

                if (s.ConsideraQuantidadeHorasDia == false)
                {
                    XmlSerializer.RemoveAttribute(node, "consQtdHorasDia");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "consQtdHorasDia", s.ConsideraQuantidadeHorasDia);
                }

                if (s.GerarMovimentoAfastamento == false)
                {
                    XmlSerializer.RemoveAttribute(node, "gerarMovAfast");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "gerarMovAfast", s.GerarMovimentoAfastamento);
                }

                // Unlike the other flags, this one is always written, even when false. An explicit
                // false is needed because the read-side default depends on the type and may be
                // true.
                XmlSerializer.UpdateAttribute(node, "gerarPerdaFerias", s.GeraPerdaFerias);

                // The default is looked up for the record's current type, so changing the type can
                // make a stored color become default and be dropped.
                if (s.Color == this.GetDefaultColor(s.TipoSituacao))
                {
                    XmlSerializer.RemoveAttribute(node, "color");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "color", s.Color);
                }

                if (s.TipoHorasACJEF == TipoHorasACJEF.Normais)
                {
                    XmlSerializer.RemoveAttribute(node, "tipoHorasACJEF");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "tipoHorasACJEF", s.TipoHorasACJEF);
                }

                if (s.PercentualHorasExtrasACJEF == 0)
                {
                    XmlSerializer.RemoveAttribute(node, "percHorasExtrasACJEF");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "percHorasExtrasACJEF", s.PercentualHorasExtrasACJEF);
                }

                // Estabilidade attributes live on the same element as the situação fields.
                SerializeEstabilidade(node, s.Estabilidade);

                if (s.IdPadrao == 0)
                {
                    XmlSerializer.RemoveAttribute(node, "idPadrao");
                }
                else
                {
                    XmlSerializer.UpdateAttribute(node, "idPadrao", s.IdPadrao);
                }

                return node.OuterXml;
            }

            /// <summary>
            /// A zero Id marks a record not yet stored, so Save inserts it instead of updating.
            /// </summary>
            bool IXmlCacheAssistant.EhInclusao(object id, object objectData)
            {
                return (ushort)id == 0;
            }

            /// <summary>
            /// Receives the Id the cache assigned on insertion and writes it back into the
            /// Situacao, narrowed to ushort.
            /// </summary>
            void IXmlCacheAssistant.SetId(long newId, ref object objectData)
            {
                ((Situacao)objectData).Id = (ushort)newId;
            }

            #endregion

            /// <summary>
            /// Default display color per type: Red for the falta types, Blue for licença-prêmio,
            /// tripé negatório and curso com cobrança, Black for repouso, férias, feriado and
            /// similar, and Gray for every other type.
            /// </summary>
            private Color GetDefaultColor(TipoSituacao tipo)
            {
                if (tipo == TipoSituacao.FaltaBanco || tipo == TipoSituacao.FaltaLegal)
                {
                    return Color.Red;
                }
                else
                {
                    if (tipo == TipoSituacao.LicencaPremio || tipo == TipoSituacao.TripeNegatorio || tipo == TipoSituacao.CursoComCobranca)
                    {
                        return Color.Blue;
                    }
                    else
                    {
                        if (tipo == TipoSituacao.Repouso || tipo == TipoSituacao.LicencaMaternade || tipo == TipoSituacao.AfastamentoPatronalPecuniario || tipo == TipoSituacao.Ferias || tipo == TipoSituacao.Feriado || tipo == TipoSituacao.Compensacao || tipo == TipoSituacao.LicencaPaternidade || tipo == TipoSituacao.FolgaBanco)
                        {
                            return Color.Black;
                        }
                        else
                        {
                            return Color.Gray;
                        }
                    }
                }
            }
        }

        private QGSituacaoDataService()
        {
            // Root element situacoes, record element situacao, and the composite key (id,
            // idPadrao) used by Delete.
            this.cache = new XmlObjectCacheAllControl(new SituacaoCacheAssistant(), "situacoes", "situacao", new XmlKeyAttributeNames(new string[] { "id", "idPadrao" }));
        }

        /// <summary>
        /// Picks the file for a company. A company whose branch sharing includes situações uses the
        /// shared base's code, and any other company uses its own code.
        /// </summary>
        private string LocalArquivo(AbreEmpresaResult empresa)
        {
            string codigoEmpresa;

            // Both conditions are needed: a non-empty BaseCompartilhada alone does not redirect
            // situações unless CompartilhaSituacoes is set.
            if ((empresa.BaseCompartilhada != "") && empresa.CompartilhamentoFilial.CompartilhaSituacoes)
            {
                codigoEmpresa = empresa.BaseCompartilhada;
            }
            else
            {
                codigoEmpresa = empresa.Empresa;
            }

            return RadarInstalacao.GetDiretorioDados(Modulo.Radar, codigoEmpresa) + "situacao.xml";
        }

        /// <summary>
        /// An Id of 0 is inserted and gets a new Id through SetId; any other Id updates the
        /// existing record.
        /// </summary>
        public void Grava(AbreEmpresaResult empresa, ref Situacao situacao)
        {
            this.cache[this.LocalArquivo(empresa)].Save(situacao.Id, situacao);
        }

        /// <summary>
        /// Deletes by the (Id, IdPadrao) pair and returns the cache's result for that delete.
        /// </summary>
        public bool Exclui(AbreEmpresaResult empresa, Situacao situacao)
        {
            return this.cache[this.LocalArquivo(empresa)].Delete(new XmlKeyAttributeValues(new object[] { situacao.Id, situacao.IdPadrao }));
        }

        /// <summary>
        /// Returns null if the cache result is not a Situacao array, because of the as cast.
        /// </summary>
        public Situacao[] Busca(AbreEmpresaResult empresa)
        {
            return this.cache[this.LocalArquivo(empresa)].GetAll(typeof(Situacao), null, null) as Situacao[];
        }

        /// <summary>
        /// Finds the smallest code, starting at 1, that no situação of the company uses. With codes
        /// 1, 2 and 4 in use, it tries 1 and 2, then returns 3. A null or empty list gives 1.
        /// </summary>
        public ushort SugereNovoCodigo(AbreEmpresaResult empresa)
        {
            ushort result = 1;

            Situacao[] situacoes = this.Busca(empresa);
            if (situacoes != null && situacoes.Length > 0)
            {
                while (!this.EhSugestaoValida(situacoes, result))
                {
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// True when no situação in the array already has the suggested code.
        /// </summary>
        private bool EhSugestaoValida(Situacao[] situacoes, ushort codigoSugerido)
        {
            return !Array.Exists(situacoes, delegate(Situacao situacao)
            {
                return situacao.Codigo == codigoSugerido;
            });
        }
    }
}
