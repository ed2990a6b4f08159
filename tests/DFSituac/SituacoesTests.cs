using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFSituac
{
	public class SituacoesTests
	{
		/// <summary>Job a: the standard commands of the window; the situations saved are read back after a restart.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			ComandosCadastro.Verifica(global::DFSituac.EntryPoint.Main, "situacao.xml", 13, janela => { });
		}

		/// <summary>
		/// Job c: the sample's situations saved unchanged write situacao.xml as it was; a type chosen
		/// gives its loss of holidays and allows only its own flags; a situation with every field is
		/// read back after a restart, its abbreviation taken from the description.
		/// </summary>
		[Fact]
		public void SituacaoComOsPadroesDoTipo()
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "0001", "situacao.xml");
			string original = File.ReadAllText(arquivo);
			Apoio.Programa(global::DFSituac.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				foreach (ushort id in new ushort[] { 1, 2, 3, 4 })
				{
					Apoio.Seleciona(janela, "wkGrid", r => ((Situacao)r).Id == id);
					Assert.Empty(Apoio.ClicaOk(janela));
				}
				Assert.Equal(original.TrimEnd(), File.ReadAllText(arquivo).TrimEnd());

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Falta justificada");
				ComboBox tipo = Apoio.Campo<ComboBox>(janela, "tipoSituacaoComboBox");
				CheckBox ferias = Apoio.Campo<CheckBox>(janela, "geraPerdaFeriasCheckBox");
				CheckBox dsr = Apoio.Campo<CheckBox>(janela, "consideraPerdaDSRCheckBox");
				CheckBox cat = Apoio.Campo<CheckBox>(janela, "gerarCATCheckBox");
				CheckBox beneficio = Apoio.Campo<CheckBox>(janela, "gerarReqBeneficioCheckBox");
				tipo.SelectedItem = TipoSituacao.LicencaMedica;
				Assert.Equal(new[] { true, false, true, true }, new[] { ferias.Checked, dsr.Enabled, cat.Enabled, beneficio.Enabled });
				cat.Checked = true;
				tipo.SelectedItem = TipoSituacao.FaltaLegal;
				Assert.Equal(new[] { false, true, false, false, false }, new[] { ferias.Checked, dsr.Enabled, cat.Enabled, cat.Checked, beneficio.Enabled });
				dsr.Checked = true;
				Apoio.Digita(janela, "toleranciaPerdaDSRTextBox", "01:30");
				Apoio.Campo<CheckBox>(janela, "consideraComoOcorrenciaCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(janela, "consideraHorasDSRCheckBox").Checked = true;
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::DFSituac.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Situacao s = Apoio.Registros<Situacao>(janela).Single(r => r.Codigo == 14);
				Assert.Equal("Falta justificada", s.Abreviatura);
				Assert.Equal(TipoSituacao.FaltaLegal, s.TipoSituacao);
				Assert.Equal("01:30", s.ToleranciaPerdaDSR.ToString());
				Assert.Equal(new[] { true, true, true, false, false, false, false },
					new[] { s.ConsideraPerdaDSR, s.ConsideraComoOcorrencia, s.ConsideraHorasDSRCalculo, s.ConsideraHorasTrabalhadasCalculo, s.GeraPerdaFerias, s.GerarCAT, s.GerarReqBeneficio });
			});
		}

		/// <summary>
		/// Of the two types described "Licença maternidade", the one chosen is saved, and only
		/// LicencaMaternade allows the benefit request.
		/// </summary>
		[Fact]
		public void TiposDeMesmaDescricao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFSituac.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Maternidade");
				ComboBox tipo = Apoio.Campo<ComboBox>(janela, "tipoSituacaoComboBox");
				CheckBox beneficio = Apoio.Campo<CheckBox>(janela, "gerarReqBeneficioCheckBox");
				tipo.SelectedItem = TipoSituacao.LicencaMaternidade;
				Assert.False(beneficio.Enabled);
				tipo.SelectedItem = TipoSituacao.LicencaMaternade;
				beneficio.Checked = true;
				Assert.Empty(Apoio.ClicaOk(janela));
				Situacao s = Apoio.Registros<Situacao>(janela).Single(r => r.Codigo == 14);
				Assert.Equal(TipoSituacao.LicencaMaternade, s.TipoSituacao);
				Assert.True(s.GerarReqBeneficio);
			});
		}

		/// <summary>
		/// OK refuses a DSR tolerance that is no "HH:mm"; with the DSR loss unchecked the tolerance
		/// typed is saved as none.
		/// </summary>
		[Fact]
		public void ToleranciaDaPerdaDeDSR()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFSituac.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Situacao)r).Id == 3);
				Apoio.Digita(janela, "toleranciaPerdaDSRTextBox", "1h30");
				Assert.Equal(new[] { "Campo \"Tolerância\" deve ser informado em horas e minutos (HH:mm)." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "toleranciaPerdaDSRTextBox", "02:00");
				Apoio.Campo<CheckBox>(janela, "consideraPerdaDSRCheckBox").Checked = false;
				Assert.Empty(Apoio.ClicaOk(janela));
				Situacao falta = Apoio.Registros<Situacao>(janela).Single(r => r.Id == 3);
				Assert.False(falta.ConsideraPerdaDSR);
				Assert.Equal("00:00", falta.ToleranciaPerdaDSR.ToString());
			});
		}
	}
}
