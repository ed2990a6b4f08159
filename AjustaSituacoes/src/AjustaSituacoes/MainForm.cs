/*
 * Runs a repair pass over the situação records of each company checked in the tree. For each
 * company it loads the situações and finds repeated Ids. When there are exactly two extra copies,
 * it deletes them and saves them again with Id 0 and a newly suggested code. It then lists the
 * afastamentos whose IdSituacao matches those Ids. Progress goes both to the on-screen list box
 * and to a log file next to the executable. verificarButton_Click starts the run,
 * VerificarArquivoSituacao drives the per-company loop, and it calls the two helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using System.IO;

namespace AjustaSituacoes
{
    public partial class MainForm : WK.Windows.Forms.BaseForm
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns each situação whose Id was already seen earlier in the sequence, so the first
        /// occurrence of an Id never appears in the result. For Ids 1, 2, 2, 3, 2 the result holds
        /// the second and third items with Id 2. Its Count is therefore the number of extra copies,
        /// not the number of distinct repeated Ids.
        /// </summary>
        private List<Situacao> VerificaIdsDuplicados(IEnumerable<Situacao> situacoes)
        {
            var retorno = new List<Situacao>();
            Dictionary<ushort, Situacao> dictionaryIds = new Dictionary<ushort, Situacao>();
            foreach (var item in situacoes)
            {
                if (!dictionaryIds.ContainsKey(item.Id))
                {
                    dictionaryIds.Add(item.Id, item);
                }
                else
                {
                    retorno.Add(item);
                }  
            }
            return retorno;
        }

        /// <summary>
        /// Loads every afastamento of the company and reports each one whose IdSituacao is in the
        /// list, to both the list box and the log writer. It modifies nothing.
        /// </summary>
        private void VerificaAfastamentosComSituacaoDuplicada(AbreEmpresaResult empresa, List<ushort> idsSituacoesDuplicadas, StreamWriter writer)
        {
            AfastamentoBiz biz = new AfastamentoBiz(empresa);
            var afastamentos = biz.Busca().Where(x => idsSituacoesDuplicadas.Contains(x.IdSituacao));

            foreach (var item in afastamentos)
            {
                this.logListBox.Items.Add(string.Format("Afastamento {0} deve ser verificado", item.Codigo));
                writer.WriteLine("Afastamento {0} deve ser verificado", item.Codigo);
            }
        }

        protected void VerificarArquivoSituacao(AbreEmpresaResult[] empresas)
        {
            // The name carries a yyyyMMddHHmmss stamp of the current time, so each run gets its
            // own file unless two runs start within the same second.
            string path = Path.Combine(Directory.GetParent(Application.ExecutablePath).FullName, string.Format("LogSituacao{0}.log", DateTimeHelper.Now.ToString("yyyyMMddHHmmss")));
            StreamWriter writer = new StreamWriter(path);
            // The finally block flushes and closes the log even when a data-service call throws,
            // so entries written before the failure reach the file.
            try
            {
                foreach (var empresa in empresas)
                {
                    this.logListBox.Items.Add(string.Format("Iniciando verificação em: {0}", empresa.Empresa));
                    writer.WriteLine("Iniciando verificação em: {0}", empresa.Empresa);
                    var situacoes = QGSituacaoDataService.Instance.Busca(empresa);
                    var IdsDuplicados = this.VerificaIdsDuplicados(situacoes);

                    if (IdsDuplicados.Count > 0)
                    {
                        // Only exactly two extra copies are repaired. Any other positive count is
                        // logged and the company's records are left as they are.
                        if (IdsDuplicados.Count != 2)
                        {
                            this.logListBox.Items.Add("Base não poderá ser ajustada pelo aplicativo, entre em contato com a Fornecedora Exemplo para correção.");
                            writer.WriteLine("Existe um numero diferente do esperado de situações duplicadas {0}", IdsDuplicados.Count);
                        }
                        else
                        {
                            // Every duplicate is removed by its Id and IdPadrao key before the
                            // loop below saves any record again.
                            foreach (var item in IdsDuplicados)
                            {
                                QGSituacaoDataService.Instance.Exclui(empresa, item);
                            }

                            //atualiza os codigos destes ids
                            foreach (var item in IdsDuplicados)
                            {
                                Situacao situacao = new Situacao(item);
                                // Id 0 makes the cache assistant treat the save as an insertion,
                                // so the store assigns a new Id. SugereNovoCodigo is called again
                                // for each item, after the previous item has been saved.
                                situacao.Id = 0;
                                situacao.Codigo = QGSituacaoDataService.Instance.SugereNovoCodigo(empresa);
                                QGSituacaoDataService.Instance.Grava(empresa, ref situacao);
                            }

                            // The Ids are read from the IdsDuplicados items themselves, not from
                            // the records just saved.
                            var idsSituacoesDuplicadas = IdsDuplicados.Select(x => x.Id).ToList();
                            VerificaAfastamentosComSituacaoDuplicada(empresa, idsSituacoesDuplicadas, writer);
                        }
                    }

                    this.logListBox.Items.Add(string.Format("Finalizando verificação em: {0}", empresa.Empresa));
                    this.logListBox.Items.Add(string.Empty);
                    writer.WriteLine("Finalizando verificação em: {0}", empresa.Empresa);
                }
            }
            finally
            {
                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Does nothing unless the Radar session has a company open. The cursor is restored in
        /// finally even if the check throws.
        /// </summary>
        private void verificarButton_Click(object sender, EventArgs e)
        {
            if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    this.VerificarArquivoSituacao(this.empresasFiliaisTreeView.GetEmpresasMarcadas());
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
