/*
 * Starts automatic collection only when the first argument contains -rrs, ignoring case; otherwise
 * the program exits at once.
 */
using System;

namespace PNService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length == 0 || !args[0].ToLower().Contains("-rrs")) return;
            var coletaAutomaticaService = new ColetaAutomaticaService();
            coletaAutomaticaService.DispararColeta();
        }
    }
}
