using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace Tests.FPReaSal
{
	/// <summary>What the FPReaSal tests share: the shown view (individual or collective), its fields and list.</summary>
	internal static class Tela
	{
		public static void Main()
		{
			global::FPReaSal.EntryPoint.Main();
		}

		public static Control Controle(Form janela)
		{
			return janela.Controls.Find("individualUserControl", false).Concat(janela.Controls.Find("coletivoUserControl", false)).Single();
		}

		public static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Controle(janela), nome);
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		public static void Digita(Form janela, string campo, string texto)
		{
			Apoio.Digita(Campo<TextBox>(janela, campo), texto);
		}

		/// <summary>The codes of the raises the list shows ("MM/yyyy-000001").</summary>
		public static string[] Codigos(Form janela)
		{
			string grade = Controle(janela) is global::FPReaSal.ColetivoUserControl ? "wkGridReajuste" : "reajustesGrid";
			return Apoio.Grade(Controle(janela), grade).Rows.Cast<DataGridViewRow>().Select(r => ((ReajusteSalarial)r.Tag).Codigo.ToString()).ToArray();
		}

		/// <summary>The employee's salary from the date (0: none), read again from the disk.</summary>
		public static decimal Salario(uint idFuncionario, DateTime data)
		{
			FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			biz.LimpaCaches();
			FuncionarioFolhaInformacaoAdicional info = (FuncionarioFolhaInformacaoAdicional)biz.Le(idFuncionario).GetInformacaoAdicional(Modulo.Folha);
			Salario salario = info.GetSalarios().FirstOrDefault(s => s.Data == data);
			return salario == null ? 0 : salario.Valor;
		}

		/// <summary>Adds to the data copy employee 5, commissioned (the sample company has 4 employees, which other tests count).</summary>
		public static void AdicionaComissionado(string dados)
		{
			string caminho = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument xml = XDocument.Load(caminho);
			xml.Root.Add(XElement.Parse("<funcionario id=\"5\" codigo=\"5\" nome=\"Eva Prado\" filial=\"1\" escala=\"0\" departamento=\"2\" admissao=\"2023-05-02T00:00:00\" estagiario=\"False\" salario=\"1800.00\" tipoSalario=\"ComissionadoPuro\">"
				+ "<folha tipoContrato=\"Indefinido\"><salario data=\"2023-05-02T00:00:00\" valor=\"1800.00\" tipo=\"ComissionadoPuro\" /></folha></funcionario>"));
			xml.Save(caminho);
		}

		/// <summary>
		/// Fills the collective raise (date, percentage, rounding, reason, employees) and clicks OK;
		/// returns the messages shown and the text of the list of employees left out, if one showed.
		/// </summary>
		public static string[] Coletivo(Form janela, string data, string percentual, bool arredondar, params uint[] funcionarios)
		{
			string deixados = null;
			Digita(janela, "dataAlteracaoTextBox", data);
			Digita(janela, "valorTextBox", percentual);
			Campo<CheckBox>(janela, "aplicarArredondamentoCheckBox").Checked = arredondar;
			Campo<ELDETEC.Radar.Windows.MotivoReajusteComboBox>(janela, "motivoReajusteComboBox").MotivoReajusteSelecionado = TipoMotivoReajuste.ConvencaoColetiva;
			Campo<ELDETEC.Radar.Windows.SelecaoFuncionariosControl>(janela, "selecaoFuncionariosControl").Selecionados = funcionarios;
			Button ok = Campo<Button>(janela, "okButton");
			ok.Focus();
			var mensagens = Apoio.ComDialogos(() => ok.PerformClick(), dialogo =>
			{
				if (dialogo is WK.Windows.ListaEmpregadosForm)
					deixados = string.Join("|", dialogo.Controls.OfType<Label>().Select(l => l.Text)
						.Concat(dialogo.Controls.OfType<ListBox>().SelectMany(l => l.Items.Cast<string>())));
				dialogo.Close();
			});
			Apoio.Processa();
			return mensagens.Concat(deixados == null ? new string[0] : new[] { deixados }).ToArray();
		}
	}
}
