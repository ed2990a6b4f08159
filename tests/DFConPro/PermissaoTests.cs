using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFConPro
{
	public class PermissaoTests
	{
		/// <summary>
		/// Job: a user who holds only the inclusion permission opens the window and may edit; a
		/// user with neither permission is refused and the company closed.
		/// </summary>
		[Theory]
		[InlineData("InclusaoConselhos", true)]
		[InlineData("CentroCusto", false)]
		public void InclusaoBastaParaAbrir(string permissao, bool abre)
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument xml = XDocument.Load(arquivo);
			xml.Root.Add(new XElement("usuario", new XAttribute("id", 3), new XAttribute("nome", "MARIA"),
				new XElement("permissao", new XAttribute("modulo", "RH"), new XAttribute("tipo", permissao))));
			xml.Save(arquivo);
			Environment.SetEnvironmentVariable("RADAR_USUARIO", "MARIA");
			try
			{
				Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
				{
					var mensagens = Apoio.AbreEmpresa(janela);
					Assert.Equal(abre, RadarInstance.TemEmpresaAberta);
					Assert.Equal(abre ? new string[0] : new[] { "O usuário não possui permissão de acesso a este módulo." }, mensagens);
					Assert.Equal(abre, Apoio.Campo<Panel>(janela, "dataPanel").Enabled);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_USUARIO", null);
			}
		}
	}
}
