using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.JalreBex
{
	public class EmpresaTests
	{
		/// <summary>
		/// Job: Abrir Empresa opens the sample company and lists its users; Fechar Empresa closes
		/// it and empties the list.
		/// </summary>
		[Fact]
		public void AbreEmpresaListaUsuariosEFecha()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::JalreBex.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.True(RadarInstance.TemEmpresaAberta);
				DataGridViewRow linha = Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Single();
				UsuarioPermissoes usuario = (UsuarioPermissoes)linha.Tag;
				Assert.Equal(1u, usuario.Codigo);
				Assert.Equal("ADMIN", usuario.Apelido);
				Assert.Contains("Administrador", linha.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value));

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, Apoio.Grade(janela, "wkGrid").Rows.Count);
			});
		}
	}
}
