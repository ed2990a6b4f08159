/*
 * Reads configAvisos.xml from RadarInstalacao.DiretorioCadastros and takes the first
 * horario="HH:MM" attribute by regex rather than XML parsing. It returns that time as a DateTime,
 * or DateTime.MinValue when nothing matches or the text does not parse.
 */
using System.IO;
using System;
using System.Text.RegularExpressions;

namespace RadarRemotoService.DataServices
{
    public static class ConfiguracoesAvisoVencimentosDataService
    {
        private static readonly string LocalArquivo = string.Format("{0}configAvisos.xml", RadarInstalacao.DiretorioCadastros);

        public static DateTime BuscaConfiguracoesVencimentos()
        {
            // This read is outside the try, so a missing or unreadable file throws to the caller
            // instead of giving MinValue.
            var arquivoXml = File.ReadAllText(LocalArquivo);
            var match = Regex.Match(arquivoXml, "horario=\"(\\d{2}:\\d{2})\"");
            try
            {
                if (match.Success)
                {
                    // A match such as "25:00" passes the regex but makes Parse throw, and the
                    // catch below turns that into MinValue.
                    return DateTime.Parse(match.Groups[1].Value);
                }
                return DateTime.MinValue;
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }
    }
}
