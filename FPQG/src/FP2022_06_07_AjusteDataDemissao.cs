/*
 * Renames two attributes in the stored XML of two employees and updates their simplified records.
 * Each file is opened for update and parsed, and its first funcionario element is loaded into an
 * XmlDocument. The code moves dataDemissao to dem and descricaoMotivoDemissao to descDem, puts the
 * element back into the parser and saves the file. It then saves the simplified employee with the
 * moved dismissal date.
 */
using System;
using System.Xml;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Exceptions;
using ELDETEC.Radar.eSocial.Financeiro;
using ELDETEC.Radar.eSocial.FiltrosEvento;
using ELDETEC.Radar.eSocial.Objetos;
using ELDETEC.Radar.eSocial.Objetos.Financeiro;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Xml;

namespace FPQG
{
    internal class FP2022_06_07_AjusteDataDemissao : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                // Each tuple pairs the employee id given to LeSimplificado with the full path of
                // that employee's file, built from the payroll data folder and a fixed file name.
                Tuple<uint, string>[] empregados = new Tuple<uint, string>[]
                    {
                          new Tuple<uint, string>(1355, string.Format("{0}{1}",RadarInstalacao.GetDiretorioDados(Modulo.FolhaPagamento, empresa.Empresa), "DFFUNC01355.xml")),
                          new Tuple<uint, string>(1421, string.Format("{0}{1}",RadarInstalacao.GetDiretorioDados(Modulo.FolhaPagamento, empresa.Empresa), "DFFUNC01421.xml")),
                    };

                foreach (var item in empregados)
                {

                    // A missing file skips that employee silently, with no log line.
                    if (!System.IO.File.Exists(item.Item2))
                        continue;

                    using (XmlFileStream fileStream = XmlFileControl.Abre(item.Item2, ModoAbrirArquivo.Update, VersaoArquivo.Versao2))
                    {
                        XmlLightParser lightParser = new XmlLightParser(fileStream, "funcionario", "funcionarios");
                        lightParser.UtilizaProximoId = false;
                        lightParser.Parse();
                        XmlDocument doc = new XmlDocument();
                        // Only the first parsed element, index 0, is read and later replaced; this
                        // code does not touch any other element.
                        doc.LoadXml(lightParser[0].Xml);
                        XmlNode node = doc.DocumentElement;

                        FuncionarioSimplificado objFuncionarioSimp = FuncionarioDataService.Instance.LeSimplificado(this.empresa, item.Item1);

                        if (XmlDeserializer.HasAttribute(node, "dataDemissao"))
                        {
                            // The date is read before the old attribute is removed, then written
                            // under the new name and copied to the simplified record; if the
                            // attribute is absent, DataDemissao keeps the value that was read.
                            DateTime dataDemissao = XmlDeserializer.GetSafeDateAttribute(node, "dataDemissao");
                            XmlSerializer.RemoveAttribute(node, "dataDemissao");
                            XmlSerializer.UpdateAttribute(node, "dem", dataDemissao);
                            objFuncionarioSimp.DataDemissao = dataDemissao;
                        }
                        if (XmlDeserializer.HasAttribute(node, "descricaoMotivoDemissao"))
                        {
                            string descricaoMotivoDemissao = XmlDeserializer.GetSafeAttribute(node, "descricaoMotivoDemissao", "");
                            XmlSerializer.RemoveAttribute(node, "descricaoMotivoDemissao");
                            XmlSerializer.UpdateAttribute(node, "descDem", descricaoMotivoDemissao);
                        }

                        // The edited node must be copied back into the parser item, because
                        // SaveFile writes from lightParser and not from doc.
                        lightParser[0].Xml = node.OuterXml;

                        XmlDataServer.SaveFile(fileStream, lightParser);
                        // The file is saved before the simplified record, and both saves happen
                        // inside the using block while the stream is still open.
                        FuncionarioDataService.Instance.GravaSimplificado(this.Empresa, ref objFuncionarioSimp);

                        string sMensagem = "Empregado " + objFuncionarioSimp.Codigo.ToString() + " alterado com sucesso.";
                        this.Log.GravaLogQG(sMensagem);
                    }
                }
            }
            catch (WKConsistenciaException ex)
            {
                this.Log.GravaLogQG("Erro na correção dos empregados: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_06_07_AjusteDataDemissao";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 44512;
        }
    }
}
