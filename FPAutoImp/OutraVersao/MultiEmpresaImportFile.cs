using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace FPAutoImp
{
    /// <summary>
    /// Responsável por gerar arquivos a partir de um arquivo com múltiplas
    /// empresas.
    /// </summary>
    class MultiEmpresaImportFile
    {
        /// <summary>
        /// Linhas do arquivo a ser importado
        /// </summary>
        string[] lines;

        /// <summary>
        /// Cria o arquivo para ser importado a partir do diretório que foi
        /// informado no construtor.
        /// </summary>
        /// <param name="file">O diretório do arquivo a ser trabalhado.</param>
        public MultiEmpresaImportFile(string file)
        {
            lines = File.ReadAllLines(file, System.Text.Encoding.Default);
        }

        /// <summary>
        /// Gera um arquivo para uma empresa específica de origem
        /// </summary>
        /// <param name="empresaOrigem">A empresa a ser trabalhada.</param>
        /// <returns>O caminho do arquivo temporário gerado</returns>
        public string GeraArquivoEmpresaIndividual(string empresaOrigem, ELDETEC.Importacao.FormatoImportacao formatoImportacao)
        {
            // Fixed-width layouts have no separator to find the company column by, so they are
            // refused.
            if (formatoImportacao.CamposSeparadorPorTamanho)
                throw new Exception("Não é possível importar múltiplas empresas através de formatos delimitados por tamanho.");

            List<string> linhas = new List<string>();
            foreach (string line in lines)
            {
                int posicaoSeparador = 0;
                bool removeEmpresa = false;
                bool linhaPertenceEmpresa = false;

                if (formatoImportacao.GetItensEscolhidos() != null)
                {
                    posicaoSeparador = line.IndexOf(formatoImportacao.CaractereSeparador);

                    if (posicaoSeparador < 0)
                        continue;

                    // Reads the second column; a line with only one separator-split column throws
                    // here.
                    string caractefPostoTrabalho = ELDETEC.StringHelper.RemoveChar(line.Split(formatoImportacao.CaractereSeparador)[1], formatoImportacao.CaractereAgrupador);

                    // The grouped-line check below compares field counts with the number of
                    // grouped separators found in the line.
                    if(formatoImportacao.ConsiderarGruposEmUmaLinha)
                    {
                        // Quando grupos são trabalhados em linha única, a primeira coluna é
                        // a empresa.
                        linhaPertenceEmpresa = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem);
                    }
                    else if (formatoImportacao.GetQuantidadeDeCamposPorLinha("") == ELDETEC.StringHelper.GetQtdOcorrencias(formatoImportacao.CaractereAgrupadorComSeparador, line) ||
                      formatoImportacao.GetQuantidadeDeCamposPorLinha(caractefPostoTrabalho) == ELDETEC.StringHelper.GetQtdOcorrencias(formatoImportacao.CaractereAgrupadorComSeparador, line))
                    {
                        linhaPertenceEmpresa = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem);
                    }
                    else
                        removeEmpresa = true;

                    // Lines of another company are dropped; the company column is removed from
                    // lines that match, and a line of another field count is kept whole.
                    if (linhaPertenceEmpresa)
                        removeEmpresa = true;
                }
                else
                {
                    // With no chosen fields the layout is taken as ';'-separated, with the company
                    // as the first quoted column. This also changes the separator on the format
                    // object passed in.
                    formatoImportacao.CaractereSeparador = ';';
                    posicaoSeparador = line.IndexOf(';');

                    if (posicaoSeparador < 2)
                        continue;

                    // Length of the text between the opening quote and the next quote, taken as
                    // the company name.
                    int difEmpresa = line.IndexOf('"', 1) - 1;
                    if (difEmpresa == empresaOrigem.Length)
                    {
                        if (string.Compare(line, 1, empresaOrigem, 0, difEmpresa) == 0)
                        {
                            linhaPertenceEmpresa = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem);
                            removeEmpresa = linhaPertenceEmpresa;
                        }
                    }
                }

                if (removeEmpresa)
                {
                    string buffer = line;
                    if (linhaPertenceEmpresa)
                    {
                        //Remove as colunas da empresa na linha de importação
                        buffer = buffer.Substring(posicaoSeparador + (formatoImportacao.CaractereAgrupador == '\0' ? 0 : 1));
                    }

                    linhas.Add(buffer);
                }
            }

            // Null tells the caller that no line belonged to this company.
            if (linhas.Count == 0)
                return null;

            // Always writes to the same fixed temp file name, so each call overwrites the previous
            // result.
            string tempFile = Path.Combine(Path.GetTempPath(), "FPAutoImp.txt");
            File.WriteAllLines(tempFile, linhas.ToArray(), System.Text.Encoding.Default);

            return tempFile;
        }

        private string GetEmpresaLinha(string line, char caractereAgrupador, char caractereSeparador)
        {
            string empresa = line.Substring(0, line.IndexOf(caractereSeparador, 0));
            if (!caractereAgrupador.Equals('\0'))
                empresa = empresa.Trim(caractereAgrupador);

            return empresa;
        }

        private bool LinhaPertenceEmpresa(string line, ELDETEC.Importacao.FormatoImportacao formatoImportacao, string empresaOrigem)
        {
            string empresaLinha = GetEmpresaLinha(line, formatoImportacao.CaractereAgrupador, formatoImportacao.CaractereSeparador);

            // A line with an empty company column is treated as belonging to every company.
            return string.IsNullOrEmpty(empresaLinha) || empresaOrigem == empresaLinha;
        }
    }
}
