/*
 * Splits an import file that holds rows for several companies into a temporary file with only one
 * company's rows. The constructor reads every line up front. GeraArquivoEmpresaIndividual then
 * walks those lines using the rules of the given FormatoImportacao, relying on
 * LinhaPertenceEmpresa and GetEmpresaLinha to compare the first column with the wanted company
 * code, and it strips that column from matching rows. Each call writes to the same temp file path,
 * so a later call overwrites the earlier result.
 */
using System;
using System.Collections.Generic;
using WK;
using WK.Importacao;
using System.IO;
using System.Text;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPAutoImp
{
    internal class MultiEmpresaImportFile
    {
        private string[] lines;

        public MultiEmpresaImportFile(string file)
        {
            lines = File.ReadAllLines(file, Encoding.Default);
        }

        public string GeraArquivoEmpresaIndividual(string empresaOrigem, FormatoImportacao formatoImportacao)
        {
            // Only delimited formats can work here, because the company is read from the first
            // separator-delimited column.
            if (formatoImportacao.CamposSeparadorPorTamanho) throw new Exception("Não é possível importar múltiplas empresas através de formatos delimitados por tamanho.");

            List<string> temp = new List<string>();

            foreach (string line in lines)
            {
                int indexSeparador = 0;

                bool insere = false;
                bool removePrimeiraColuna = false;

                // Custom formats with chosen items take this branch. PadraoAutoImp formats, and
                // formats without chosen items, use the fixed semicolon layout below.
                if (!formatoImportacao.PadraoAutoImp && formatoImportacao.GetItensEscolhidos() != null)
                {
                    indexSeparador = line.IndexOf(formatoImportacao.CaractereSeparador);

                    // Lines without any separator are dropped for every company.
                    if (indexSeparador < 0) continue;

                    // did is the second column with grouping characters removed, and it is passed
                    // to GetQuantidadeDeCamposPorLinha below.
                    string did = line.Split(formatoImportacao.CaractereSeparador)[1].RemoveChar(formatoImportacao.CaractereAgrupador);
                    if (formatoImportacao.ConsiderarGruposEmUmaLinha)
                        insere = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem) ? removePrimeiraColuna = true : removePrimeiraColuna = false;
                    else
                    {
                        // A line whose number of grouped-separator occurrences equals the expected
                        // field count, either the general count or the one for did, is treated as
                        // carrying a company column. Lines that match neither count are kept whole
                        // for every company.
                        if (formatoImportacao.GetQuantidadeDeCamposPorLinha(string.Empty) == StringHelper.GetQtdOcorrencias(formatoImportacao.CaractereAgrupadorComSeparador, line) ||
                            formatoImportacao.GetQuantidadeDeCamposPorLinha(did) == StringHelper.GetQtdOcorrencias(formatoImportacao.CaractereAgrupadorComSeparador, line))
                            insere = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem) ? removePrimeiraColuna = true : removePrimeiraColuna = false;
                        else
                            insere = true;
                    }
                }
                else
                {
                    //Por norma, arquivos exportados pelo AutoImp devem ser criados com ";" como separador (Arquivo tipo Pagamento Rubricas - AutoImp).
                    formatoImportacao.CaractereSeparador = ';';
                    // The assignment above changes the caller's FormatoImportacao object, so
                    // LinhaPertenceEmpresa and any later use of that object see ';' as the
                    // separator.
                    indexSeparador = line.IndexOf(';');

                    //Igonoro a linha se ela não começar com o caractere '"' e nao possuir caractere separador.
                    if (indexSeparador < 2) continue;

                    //Ajuste para que não de erro para os casos em que a empresa tenha "." ou numeros antes da primeira "  
                    int indexAux = line.IndexOf('"', 1) - 1;
                    // indexAux is the length of the text between the opening quote and the next
                    // quote. For example, in "ABC";... the next quote is at index 4, so indexAux
                    // is 3, which matches a company code of length 3.
                    if (indexAux == empresaOrigem.Length)
                    {
                        //  Verifica se a empresa é para importação e se o primeiro texto com caractere ' " ' = caractere ' " '
                        if (string.Compare(line, 1, empresaOrigem, 0, indexAux) == 0)
                        {
                            // The row is kept, with its first column cut, only when
                            // LinhaPertenceEmpresa also agrees.
                            removePrimeiraColuna = LinhaPertenceEmpresa(line, formatoImportacao, empresaOrigem);
                            insere = removePrimeiraColuna;
                        }
                    }
                }

                if (insere)
                {
                    string l = line;

                    // Cuts the first column and its separator.
                    if (removePrimeiraColuna) 
                        l = l.Substring(indexSeparador + 1);

                    temp.Add(l);
                }
            }

            // Returning null signals that no line belonged to the company, and in that case no
            // file is written.
            if (temp.Count == 0) return null;

            string filePath = Path.Combine(Path.GetTempPath(), "FPAutoImp.txt");
            File.WriteAllLines(filePath, temp.ToArray(), Encoding.Default);
            return filePath;
        }

        /// <summary>
        /// Returns the text before the first separator, with the grouping character trimmed from
        /// both ends unless that character is '\0'.
        /// </summary>
        private string GetEmpresaLinha(string line, char caractereAgrupador, char caractereSeparador)
        {
            var empresa = line.Substring(0, line.IndexOf(caractereSeparador, 0));

            return caractereAgrupador.Equals('\0') ? empresa : empresa.Trim(caractereAgrupador);
        }

        private bool LinhaPertenceEmpresa(string line, FormatoImportacao formatoImportacao, string empresaOrigem)
        {
            var linhaEmpresa = GetEmpresaLinha(line, formatoImportacao.CaractereAgrupador, formatoImportacao.CaractereSeparador);

            // An empty first column counts as belonging to every company, so such rows go into
            // each company's file.
            return string.IsNullOrEmpty(linhaEmpresa) || empresaOrigem == linhaEmpresa;
        }
    }
}
