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

		public TipoIdentificacaoAmbiente Ambiente { get; private set; }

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
