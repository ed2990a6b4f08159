using System;
using System.Diagnostics;
using System.IO;

namespace CRClient.Extensions
{
    public static class ProcessExtensions
    {
        /// <summary>
        /// O processo pai, lido de /proc/&lt;pid&gt;/stat (quarto campo, depois do nome entre parênteses); -1 sem ele.
        /// </summary>
        public static int ParentProcessId(this Process process)
        {
            try
            {
                var stat = File.ReadAllText($"/proc/{process.Id}/stat");
                var campos = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                return int.Parse(campos[1]);
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
