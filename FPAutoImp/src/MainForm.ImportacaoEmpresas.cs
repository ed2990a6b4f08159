/*
 * Imports data files into target companies and gathers any error occurrences. AbreEmpresasRadar
 * first fills empresasResult with one entry per distinct mapped target company, and both import
 * paths read that list. A single-company file is imported once into each of those companies, with
 * duplicates per import name skipped. A multi-company file is split into one file per source
 * company, and each piece goes to its mapped target. Errors go into the shared ocorrencias
 * collection, and ResetImportacao clears it and the per-import duplicate record between runs.
 */
using System;
using System.Collections.Generic;
using WK;
using WK.Importacao;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPAutoImp
{
    public partial class MainForm : BaseForm
    {
        void FazImportacao(AbreEmpresaResult empresaResult, string empresaOrigem, string file, string nomeImp, string cadastro, FormatoImportacao formato)
        {
            ImportacaoAutomatica importacao = new ImportacaoAutomatica();
            // An empty format name switches to predefined models and makes "FPAutoImp" the model
            // name passed to Importa.
            importacao.UtilizarModelosPreDefinidos = string.IsNullOrEmpty(formato.Nome);

            bool concluido;
            OcorrenciaCollection erros;
            erros = importacao.Importa(empresaResult, file, nomeImp, string.IsNullOrEmpty(formato.Nome) ? "FPAutoImp" : formato.Nome, Modulo.Nenhum, out concluido);
            if (erros.Count > 0)
            {
                Log(empresaResult.Empresa, empresaOrigem, cadastro, erros);
            }
        }

        void FazImportacaoParaEmpresasRadar(string file, string nomeImp, string cadastro, string varCompartilhamento, FormatoImportacao formato)
        {
            for (int i = 0; i < empresasResult.Count; i++)
            {
                AbreEmpresaResult empresaResult = empresasResult[i];

                // A false result means this company, or its shared base, has already been imported
                // under this import name.
                if (VerificaCompartilhamento(empresaResult, nomeImp, varCompartilhamento))
                {
                    // The null origin makes Log write the shorter two-part header.
                    FazImportacao(empresaResult, null, file, nomeImp, cadastro, formato);
                }
            }
        }

        void ImportaArquivoMultiEmpresa(string file, string nomeImp, string cadastro, FormatoImportacao formato)
        {
            // A null format is replaced by a fresh instance, so later reads of formato.Nome don't
            // fail.
            FormatoImportacao formatoImportacao = new FormatoImportacao();
            if(formato != null)
                formatoImportacao = formato;

            MultiEmpresaImportFile multiEmpresaImportFile = new MultiEmpresaImportFile(file);
            foreach (MapeamentoEmpresa map in empresas)
            {
                string arquivoEmpresa = string.Empty;
                // A throw or an empty result for one mapping is logged and that mapping is
                // skipped, and the loop goes on with the next one.
                try
                {
                    arquivoEmpresa = multiEmpresaImportFile.GeraArquivoEmpresaIndividual(map.EmpresaOrigem, formatoImportacao);
                    if (string.IsNullOrEmpty(arquivoEmpresa))
                    {
                        throw new Exception(string.Format("Nenhum dado foi adicionado a empresa {0}.", map.EmpresaRadar));
                    }
                }
                catch (Exception ex)
                {
                    OcorrenciaCollection ocorrenciasSub = new OcorrenciaCollection();
                    OcorrenciaException oex = new OcorrenciaException(ex.Message);
                    ocorrenciasSub.Add(oex);

                    Log(map.EmpresaRadar, map.EmpresaOrigem, cadastro, ocorrenciasSub);
                }

                if (!string.IsNullOrEmpty(arquivoEmpresa))
                {
                    // This relies on AbreEmpresasRadar having added an entry for map.EmpresaRadar.
                    AbreEmpresaResult empresaResult = FindEmpresaResult(map.EmpresaRadar);

                    FazImportacao(empresaResult, map.EmpresaOrigem, arquivoEmpresa, nomeImp, cadastro, formatoImportacao);
                }
            }         
        }

        void Log(string empresaRadar, string empresaOrigem, string cadastro, OcorrenciaCollection erros)
        {
            // The collection is created lazily, so it stays null until the first error after a
            // reset.
            if (ocorrencias == null)
            {
                ocorrencias = new OcorrenciaCollection();
            }

            string quem;
            // With origin "A", target "B" and cadastro "C", the header is "A - B - C", and without
            // an origin it is "B - C".
            if (string.IsNullOrEmpty(empresaOrigem))
            {
                quem = string.Format("{0} - {1}", empresaRadar, cadastro);
            }
            else
            {
                quem = string.Format("{0} - {1} - {2}", empresaOrigem, empresaRadar, cadastro);
            }                       
            
            // The header entry goes before the errors, so each error block in the collection is
            // labelled by the company it belongs to.
            ocorrencias.Add(new OcorrenciaException(quem, ""));
            ocorrencias.AddRange(erros);
        }

        void ResetImportacao()
        {
            ocorrencias = null;

            empresasImportadasPorImportacao.Clear();
        }

        bool VerificaCompartilhamento(AbreEmpresaResult empresaResult, string nomeImp, string varCompartilhamento)
        {
            string empresa = empresaResult.Empresa;
            if (varCompartilhamento != null)
            {
                // varCompartilhamento names a boolean field read by reflection from
                // CompartilhamentoFilial, and when it is true the shared base becomes the key for
                // duplicate checks.
                if (!string.IsNullOrEmpty(empresaResult.BaseCompartilhada) && (bool)ReflectionHelper.GetFieldValue(empresaResult.CompartilhamentoFilial, varCompartilhamento))
                {
                    empresa = empresaResult.BaseCompartilhada;
                }
            }

            List<string> empresas;
            if (!empresasImportadasPorImportacao.TryGetValue(nomeImp, out empresas))
            {
                empresas = new List<string>();
                empresasImportadasPorImportacao.Add(nomeImp, empresas);
            }

            // For example, if branches X and Y share base Z, X returns true and records Z, and
            // then Y returns false.
            if (empresas.Contains(empresa))
            {                
                return false;
            }
            else
            {
                empresas.Add(empresa);
            }

            return true;
        }

        void AbreEmpresasRadar()
        {
            empresasResult.Clear();
           
            foreach (MapeamentoEmpresa map in empresas)
            {
                // A target company mapped from several source companies is added to the list only
                // once.
                if (FindEmpresaResult(map.EmpresaRadar) == null)
                {
                    empresasResult.Add(new AbreEmpresaResult(map.EmpresaRadar, ushort.MaxValue, false, true));
                }
            }
        }

        AbreEmpresaResult FindEmpresaResult(string empresa)
        {
            foreach (AbreEmpresaResult empresaResult in empresasResult)
            {
                if (empresaResult.Empresa == empresa)
                {
                    return empresaResult;
                }
            }

            return null;
        }

        void feriasPeriodoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The period import fields can only be edited while their checkbox is ticked.
            importacaoPeriodosTextBox.Enabled = feriasPeriodoCheckBox.Checked;
            arqPeriodosTextBox.Enabled = feriasPeriodoCheckBox.Checked;
        }

        void salariosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The salary fields follow the same rule, tied to their own checkbox.
            importacaoSalariosTextBox.Enabled = salariosCheckBox.Checked;
            arqSalariosTextBox.Enabled = salariosCheckBox.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
