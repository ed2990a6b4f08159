/*
 * Entry point: the expiry-notice job runs only when the first argument contains "-rrs" in any
 * letter case; with no arguments or any other first argument the program exits doing nothing.
 */
using System;
using FPService.Dominio;

namespace FPService
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0].ToLower().Contains("-rrs"))
            {
                var avisosVencimentosService = new AvisosVencimentosService();
                avisosVencimentosService.DispararAvisos();
            }
        }
    }
}
