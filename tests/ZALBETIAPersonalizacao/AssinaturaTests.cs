using System;
using Newtonsoft.Json.Linq;
using ZALBETIAPersonalizacao;
using Xunit;

namespace Tests.ZALBETIAPersonalizacao
{
	public class AssinaturaTests
	{
		/// <summary>
		/// The licence data (modules, terminals, expiry) is refused when its Hash does not sign its
		/// content: the native library's debug answer (stubs/Personalizacao) does not let it pass.
		/// </summary>
		[Fact]
		public void RecusaHashQueNaoConfere()
		{
			DadosPersonalizacao dados = new DadosPersonalizacao { RazaoSocial = "Empresa Exemplo", PossuiFolha = true, Terminais = 3, VencimentoLUT = "31/12/2026" };
			dados.Hash = Convert.ToBase64String(new byte[64]);
			Assert.False(Personalizacao.ValidaAssinatura(JObject.FromObject(dados)));
		}
	}
}
