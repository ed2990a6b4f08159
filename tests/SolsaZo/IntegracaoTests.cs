using System.Linq;
using ELDETEC.Radar;
using SolsaZo;
using WK;
using Xunit;

namespace Tests.SolsaZo
{
	public class IntegracaoTests
	{
		/// <summary>FPCalc's window registers itself; an incident may be opened only while a company is open.</summary>
		[Fact]
		public void AbreOcorrenciaSoComEmpresaAberta()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				CIntegracaoOcorrenciasNet integracao = CIntegracaoOcorrenciasNet.GetInstance();
				Assert.Same(janela, CIntegracaoOcorrenciasNet.GetInterfaceForm());
				Assert.False(integracao.AbreOcorrenciaUpdate());
				Apoio.AbreEmpresa(janela);
				Assert.True(integracao.AbreOcorrenciaUpdate());
				RadarInstance.FechaEmpresa();
				Assert.False(integracao.AbreOcorrenciaUpdate());
			});
			CIntegracaoOcorrenciasNet.SetInterfaceForm(null);
			Assert.False(CIntegracaoOcorrenciasNet.GetInstance().AbreOcorrenciaUpdate());
		}

		/// <summary>A document keeps its fields in call order, repeats included; each field shows its label.</summary>
		[Fact]
		public void DocumentoGuardaCamposNaOrdem()
		{
			GDDocNet documento = new GDDocNet();
			documento.GDAddCampoDocNet(EGDCampoNet.GD_CAMPO_FP_NOME_EMPREGADO_NET, "Ana");
			documento.GDAddCampoDocNet(EGDCampoNet.GD_CAMPO_FP_CODIGO_EMPREGADO_NET, "7");
			documento.GDAddCampoDocNet(EGDCampoNet.GD_CAMPO_FP_NOME_EMPREGADO_NET, "Bia");
			Assert.Equal(new[] { "Nome Empregado=Ana", "Código Empregado=7", "Nome Empregado=Bia" },
				documento.GetListaCampos().Select(c => c.id.GetDescricao() + "=" + c.dadosCampo));
			Assert.Equal("Data Demissão", EnumHelper.GetDescricao((EGDCampoNet)300));
		}
	}
}
