/*
 * Plain bag of machine description strings, all filled in by callers, that is logged only when the
 * Maquina flag is set.
 */
using CR.Common.Models;
using System.Net;
namespace WSLogger.Models
{
    public class DadosMaquina : ILoggableDados
    {
        public string ComputerName { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string OS { get; set; }
        public string Processador { get; set; }
        public string Memoria { get; set; }
        public string IPAddress { get; set; }
        public string MAC { get; set; }
        public string OSDiskSerial { get; set; }
        public string User { get; set; }
        public string DotNetVersions { get; set; }

        /// <summary>
        /// No date converter applies here, so every field serializes as an ordinary JSON string or
        /// null.
        /// </summary>
        public bool DeveLogar(Coletas coletas)
        {
            return coletas.HasFlag(Coletas.Maquina);
        }
    }
}
