using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests.DFProg
{
	public class CulturaTests
	{
		/// <summary>
		/// On a machine of another language (the invariant culture here), a date typed as
		/// dd/MM/yyyy is stored as that day, and the list shows it so.
		/// </summary>
		[Fact]
		public void DataDigitadaDiaMesEmQualquerIdioma()
		{
			Apoio.NovosDados();
			CultureInfo antes = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			CultureInfo.DefaultThreadCurrentCulture = null;
			try
			{
				Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
				{
					Apoio.AbreEmpresa(janela);
					Tela.Empregado(janela, "Bruno Lima");
					Tela.Seleciona(janela, 3);
					Apoio.Digita(janela, "dataIniTextBox", "01/06/2024");
					Apoio.Digita(janela, "dataFimTextBox", "27/06/2024");
					Assert.Empty(Apoio.ClicaOk(janela));
					Assert.Equal(new[] { new DateTime(2024, 6, 1), new DateTime(2024, 6, 27) }, Tela.Gravadas().Where(p => p.Id == 3).Select(p => new[] { p.DataInicial, p.DataFinal }).Single());
					Assert.Contains(Tela.Linhas(janela), l => l.Contains("27/06/2024"));
				});
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = antes;
			}
		}
	}
}
