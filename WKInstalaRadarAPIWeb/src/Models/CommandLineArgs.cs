/*
 * Turns positional command-line arguments into a typed object: command, API kind, then user,
 * password, port, certificate path and password, IP and physical path. A command or kind that
 * matches nothing stays at its zero value, Invalido. ToString gives a printable summary of the
 * parsed values.
 */
using WKInstalaRadarAPIWeb.Utils;

namespace WKInstalaRadarAPIWeb.Models
{
    public class CommandLineArgs
    {
        public Comando Comando { get; set; }
        public Tipo Tipo { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public int? Porta { get; set; }
        public string CaminhoCertificado { get; set; }

        public string SenhaCertificado { get; set; }

        public string IP { get; set; }
        public string CaminhoFisico { get; set; }

        /// <summary>
        /// args[0] and args[1] are indexed directly, so fewer than two arguments throws. Later
        /// positions go through TryGetIndex. Matching ignores case, so "INSTALL API_NI" gives
        /// Install and API_NI.
        /// </summary>
        public static CommandLineArgs Parse(string[] args)
        {
            var c = new CommandLineArgs();

            switch (args[1].ToLower())
            {
                case "api":
                    c.Tipo = Tipo.API;
                    break;
                case "api_ni":
                    c.Tipo = Tipo.API_NI;
                    break;
                case "proxy":
                    c.Tipo = Tipo.Proxy;
                    break;
            }

            switch (args[0].ToLower())
            {
                case "start":
                    c.Comando = Comando.Start;
                    break;
                case "stop":
                    c.Comando = Comando.Stop;
                    break;
                case "uninstall":
                    c.Comando = Comando.Uninstall;
                    break;
                case "install":
                    c.Comando = Comando.Install;
                    break;
            }

            c.Usuario = args.TryGetIndex(2);
            c.Senha = args.TryGetIndex(3);

            // Porta stays null when the fifth argument is not a number, for example "abc".
            if (int.TryParse(args.TryGetIndex(4), out int porta))
            {
                c.Porta = porta;
            }

            c.CaminhoCertificado = args.TryGetIndex(5);
            c.SenhaCertificado = args.TryGetIndex(6);
            c.IP = args.TryGetIndex(7);
            c.CaminhoFisico = args.TryGetIndex(8);

            return c;
        }

        /// <summary>
        /// Both passwords are left out. Port, certificate path, IP and physical path appear only
        /// when set.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();

            builder.AppendLine($"Comando: {Comando}");
            builder.AppendLine($"Tipo: {Tipo}");
            builder.AppendLine("Usuario: " + Usuario);

            if (Porta.HasValue)
            {
                builder.AppendLine($"Porta: {Porta}");
            }

            if (CaminhoCertificado != null)
            {
                builder.AppendLine("CaminhoCertificado: " + CaminhoCertificado);
            }

            if (IP != null)
            {
                builder.AppendLine("IP: " + IP);
            }

            if (CaminhoFisico != null)
            {
                builder.AppendLine("CaminhoFisico: " + CaminhoFisico);
            }

            return builder.ToString();
        }
    }
}
