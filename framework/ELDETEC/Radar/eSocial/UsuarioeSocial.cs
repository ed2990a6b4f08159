using System;
using System.Configuration;
using WK;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// O usuário do eSocial no programa: o ambiente em que trabalha, o da variável ou configuração
	/// AmbienteeSocial (Producao ou Homologacao; padrão Producao).
	/// </summary>
	public class UsuarioeSocial
	{
		public UsuarioeSocial(TipoIdentificacaoAmbiente ambiente)
		{
			Ambiente = ambiente;
		}

		/// <summary>A user in the environment of the setting (see Atual), to be filled in.</summary>
		public UsuarioeSocial()
			: this(Atual.Ambiente)
		{
		}

		public TipoIdentificacaoAmbiente Ambiente { get; set; }

		/// <summary>The number of the user's saved settings (0: none saved).</summary>
		public uint Id { get; set; }

		/// <summary>The program user (RadarUsuario.Id) whose settings these are.</summary>
		public ushort IdUsuario { get; set; }

		/// <summary>The company the settings were read from and are saved to.</summary>
		public string Empresa { get; set; }

		public static UsuarioeSocial Atual
		{
			get
			{
				string texto = Environment.GetEnvironmentVariable("AmbienteeSocial") ?? ConfigurationManager.AppSettings["AmbienteeSocial"];
				TipoIdentificacaoAmbiente ambiente;
				if (string.IsNullOrEmpty(texto) || !Enum.TryParse(texto, true, out ambiente))
					ambiente = TipoIdentificacaoAmbiente.Producao;
				return new UsuarioeSocial(ambiente);
			}
		}
	}
}
