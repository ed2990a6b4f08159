/*
 * Starts the notice job only when the first argument contains -rrs in any letter case; with no
 * arguments, nothing runs.
 */
using FPService.Servicos;

namespace FPService
{
	internal static class Program
	{
		private static void Main(string[] args)
		{
			if (args.Length > 0 && args[0].ToLower().Contains("-rrs"))
			{
				var service = new AvisosVencimentosService();
				service.DispararAvisos();
			}
		}
	}
}
