using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;
using FPPainel.Controls;
using WK.Windows.Forms;

namespace FPPainel
{
	/// <summary>
	/// Writes the eSocial XML of the last event of each record checked (the open company's) to a
	/// folder, one file a event named by its Id; an event not generated yet gets its Id and becomes
	/// Gerado. The last event written shows as a tree, the help of the field chosen beside it.
	/// </summary>
	public class ExportacaoXMLForm : Form
	{
		// The events' root elements, by layout (others: "evt" and the layout's number).
		private static readonly Dictionary<TipoRegistroeSocial, string> Elementos = new Dictionary<TipoRegistroeSocial, string>
		{
			{ TipoRegistroeSocial.InformacoesEmpregador, "evtInfoEmpregador" }, { TipoRegistroeSocial.TabelaTerceiros, "evtTabEstab" },
			{ TipoRegistroeSocial.Rubricas, "evtTabRubrica" }, { TipoRegistroeSocial.LotacoesTributarias, "evtTabLotacao" },
			{ TipoRegistroeSocial.S1030, "evtTabCargo" }, { TipoRegistroeSocial.TabelaHorarios, "evtTabHorTur" },
			{ TipoRegistroeSocial.FechamentoEventosPeriodicos, "evtFechaEvPer" }, { TipoRegistroeSocial.AdmissaoPreliminar, "evtAdmPrelim" },
			{ TipoRegistroeSocial.eSocial_S2200, "evtAdmissao" }, { TipoRegistroeSocial.eSocial_S2206, "evtAltContratual" },
			{ TipoRegistroeSocial.eSocial_S2210, "evtCAT" }, { TipoRegistroeSocial.eSocial_S2220, "evtMonit" },
			{ TipoRegistroeSocial.eSocial_S2240, "evtExpRisco" }, { TipoRegistroeSocial.eSocial_S2299, "evtDeslig" },
			{ TipoRegistroeSocial.DadosTrabalhadorPorTSVInicio, "evtTSVInicio" }, { TipoRegistroeSocial.S2501_InformacoesContrProcessoTrab, "evtContProc" }
		};

		private readonly CheckedListBox registrosCheckedListBox = new CheckedListBox { CheckOnClick = true, HorizontalScrollbar = true };
		private readonly TextBox pastaTextBox = new TextBox();
		private readonly Label resultadoLabel = new Label { AutoSize = true };
		private readonly Button exportarButton = new Button { Text = "&Exportar" };
		private readonly UsuarioPainel usuario;
		private readonly RegistroeSocialBiz biz = new RegistroeSocialBiz(RadarInstance.EmpresaAtual);
		private readonly RegistroeSocial[] registros;
		private readonly WKTreeView xmlTreeView = new WKTreeView();
		private readonly RichTextBox ajudaRichTextBox = new RichTextBox { ReadOnly = true };
		private readonly XmleSocialHelper xmlHelper;

		public ExportacaoXMLForm(UsuarioPainel usuario)
		{
			this.usuario = usuario;
			Text = "Exportar XML";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(800, 360);

			registros = biz.Busca(RadarInstance.EmpresaAtual, TipoGrupoRegistroeSocial.Todos).Where(r => r.TemEventos()).ToArray();
			foreach (RegistroeSocial registro in registros)
				registrosCheckedListBox.Items.Add(string.Format("{0} {1} ({2})", RegistroeSocial.GetCodigoTipoEvento(registro.Tipo), registro.CodigoRegistro, EnumHelper.GetDescricao(registro.Status)));
			registrosCheckedListBox.SetBounds(10, 10, 480, 230);
			Label pastaLabel = new Label { Text = "Pasta:", AutoSize = true, Location = new Point(10, 253) };
			pastaTextBox.SetBounds(60, 250, 345, 20);
			Button pastaButton = new Button { Text = "..." };
			pastaButton.SetBounds(410, 249, 30, 22);
			pastaButton.Click += (s, e) =>
			{
				using (FolderBrowserDialog dialogo = new FolderBrowserDialog { SelectedPath = pastaTextBox.Text })
				{
					if (dialogo.ShowDialog(this) == DialogResult.OK)
						pastaTextBox.Text = dialogo.SelectedPath;
				}
			};
			resultadoLabel.Location = new Point(10, 285);
			exportarButton.SetBounds(634, 328, 75, 23);
			exportarButton.Click += exportarButton_Click;
			Button fecharButton = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel };
			fecharButton.SetBounds(715, 328, 75, 23);
			xmlTreeView.SetBounds(500, 10, 290, 200);
			ajudaRichTextBox.SetBounds(500, 215, 290, 105);
			xmlHelper = new XmleSocialHelper(xmlTreeView, ajudaRichTextBox);
			Controls.AddRange(new Control[] { xmlTreeView, ajudaRichTextBox, registrosCheckedListBox, pastaLabel, pastaTextBox, pastaButton, resultadoLabel, exportarButton, fecharButton });
			CancelButton = fecharButton;
		}

		private void exportarButton_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(pastaTextBox.Text) || !Directory.Exists(pastaTextBox.Text))
				resultadoLabel.Text = "Informe uma pasta existente.";
			else if (registrosCheckedListBox.CheckedIndices.Count == 0)
				resultadoLabel.Text = "Selecione ao menos um registro.";
			else
			{
				int exportados = 0;
				string ultimo = null;
				foreach (int indice in registrosCheckedListBox.CheckedIndices.Cast<int>().ToList())
				{
					ultimo = Exporta(registros[indice], pastaTextBox.Text);
					exportados++;
				}
				xmlHelper.Clear();
				xmlHelper.SetEvento(File.ReadAllText(ultimo));
				resultadoLabel.Text = string.Format("{0} evento(s) exportado(s).", exportados);
			}
		}

		/// <summary>
		/// The event's own groups in its layout (eSocial S-1.2), from the register the record names: the pay item of a
		/// S-1010, the employer's validity and head office's register of a S-1000, the worker of a S-2200 (person and contract), the ASO of a S-2220
		/// and the worker's link of the other workers' events. What the registers do not keep is left out.
		/// </summary>
		private static IEnumerable<XElement> Dados(RegistroeSocial registro, EventoeSocial evento, XNamespace ns)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			string inicio = registro.Periodo != Competencia.MinValue ? registro.Periodo.DataInicial.ToString("yyyy-MM") : null;
			if (registro.Tipo == TipoRegistroeSocial.InformacoesEmpregador)
			{
				// The head office's register (Folha, Propriedades > Filiais): payroll tax relief, electronic register, the
				// entity's certificate and the international agreement (the tax classification is not kept).
				ELDETEC.Radar.Folha.Objetos.FilialFolha matriz = new ELDETEC.Radar.Folha.Biz.FilialFolhaBiz(empresa).Le(registro.IdFilial);
				ELDETEC.Radar.Folha.Objetos.InformacoesONG ong = matriz == null ? null : matriz.ONG;
				yield return new XElement(ns + "infoEmpregador", new XElement(ns + "inclusao", new XElement(ns + "idePeriodo", new XElement(ns + "iniValid", inicio)),
					matriz == null ? null : new XElement(ns + "infoCadastro", new XElement(ns + "indDesFolha", (int)matriz.TipoIndicativoDesoneracao),
						matriz.TipoRegistroEletronico == TipoRegistroEletronico.NaoSelecionado ? null : new XElement(ns + "indOptRegEletron", matriz.TipoRegistroEletronico == TipoRegistroEletronico.Optou ? 1 : 0),
						ong == null || string.IsNullOrEmpty(ong.NumeroCertificado) ? null : new XElement(ns + "dadosIsencao", new XElement(ns + "ideMinLei", ong.ResponsavelCertificado),
							new XElement(ns + "nrCertif", ong.NumeroCertificado), new XElement(ns + "dtEmisCertif", ong.DataEmissao.ToString("yyyy-MM-dd")), new XElement(ns + "dtVencCertif", ong.DataVencimento.ToString("yyyy-MM-dd"))),
						matriz.AcordoInternacional ? new XElement(ns + "infoOrgInternacional", new XElement(ns + "indAcordoIsenMulta", 1)) : null)));
			}
			else if (registro.Tipo == TipoRegistroeSocial.Rubricas)
			{
				Evento rubrica = new EventoBiz(empresa).Le((ushort)registro.IdRegistro.Id) as Evento;
				if (rubrica == null)
					yield break;
				// Incidences: 11 (the month's base) where the pay item adds to the base, else 00 (none).
				Func<TipoAcumulador[], string> incide = tipos => tipos.Any(rubrica.TemAcumulador) ? "11" : "00";
				string tipoRubrica = rubrica.Tipo == TipoEvento.Desconto || rubrica.Tipo == TipoEvento.ParceladoDesconto || rubrica.Tipo == TipoEvento.DescMaxProventos ? "2"
					: rubrica.Tipo == TipoEvento.Informativo ? "3" : "1";
				yield return new XElement(ns + "infoRubrica", new XElement(ns + "inclusao",
					new XElement(ns + "ideRubrica", new XElement(ns + "codRubr", rubrica.Codigo), new XElement(ns + "ideTabRubr", 1), new XElement(ns + "iniValid", inicio)),
					new XElement(ns + "dadosRubrica", new XElement(ns + "dscRubr", rubrica.Descricao), new XElement(ns + "tpRubr", tipoRubrica),
						new XElement(ns + "codIncCP", incide(new[] { TipoAcumulador.INSS, TipoAcumulador.IncidePrevidencia })),
						new XElement(ns + "codIncIRRF", incide(new[] { TipoAcumulador.IRRF, TipoAcumulador.IncideIRRF })), new XElement(ns + "codIncFGTS", incide(new[] { TipoAcumulador.FGTS1 })))));
			}
			else if (registro.IdRegistro.Tipo == TipoIdRegistroeSocial.Funcionario)
			{
				Funcionario funcionario = new FuncionarioBiz(empresa).Le(registro.IdRegistro.Id);
				if (funcionario == null)
					yield break;
				if (registro.Tipo != TipoRegistroeSocial.eSocial_S2200)
					yield return new XElement(ns + "ideVinculo", new XElement(ns + "cpfTrab", funcionario.CPF), new XElement(ns + "matricula", funcionario.Codigo));
				if (registro.Tipo == TipoRegistroeSocial.eSocial_S2200)
				{
					// Civil status: 1 single, 2 married, 3 divorced, 4 separated, 5 widowed (the others are not told).
					int estadoCivil = new[] { 0, 1, 2, 4, 3, 0, 5 }[(int)funcionario.EstadoCivil];
					Cargo cargo = new CargoBiz(empresa).Le(funcionario.GetCargo(funcionario.DataAdmissao));
					yield return new XElement(ns + "trabalhador", new XElement(ns + "cpfTrab", funcionario.CPF), new XElement(ns + "nmTrab", funcionario.Nome),
						new XElement(ns + "sexo", funcionario.Sexo == TipoSexo.Feminino ? "F" : "M"), estadoCivil == 0 ? null : new XElement(ns + "estCiv", estadoCivil),
						new XElement(ns + "nascimento", new XElement(ns + "dtNascto", funcionario.DataNascimento.ToString("yyyy-MM-dd"))));
					// A CLT worker of the general social security (1, 1), hired by an ordinary admission (1, 1) on a
					// monthly salary (5) with no end (1), in the employee's category.
					yield return new XElement(ns + "vinculo", new XElement(ns + "matricula", funcionario.Codigo), new XElement(ns + "tpRegTrab", 1), new XElement(ns + "tpRegPrev", 1),
						new XElement(ns + "cadIni", "N"),
						new XElement(ns + "infoRegimeTrab", new XElement(ns + "infoCeletista", new XElement(ns + "dtAdm", funcionario.DataAdmissao.ToString("yyyy-MM-dd")),
							new XElement(ns + "tpAdmissao", 1), new XElement(ns + "indAdmissao", 1), new XElement(ns + "tpRegJor", 1), new XElement(ns + "natAtividade", 1))),
						new XElement(ns + "infoContrato", cargo == null ? null : new XElement(ns + "nmCargo", cargo.Descricao),
							cargo == null || string.IsNullOrEmpty(cargo.CodigoCBO) ? null : new XElement(ns + "CBOCargo", cargo.CodigoCBO),
							funcionario.CodigoCategoria == 0 ? null : new XElement(ns + "codCateg", funcionario.CodigoCategoria),
							new XElement(ns + "remuneracao", new XElement(ns + "vrSalFx", funcionario.Salario.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)),
								new XElement(ns + "undSalFixo", 5)),
							new XElement(ns + "duracao", new XElement(ns + "tpContr", 1))));
				}
				else if (registro.Tipo == TipoRegistroeSocial.eSocial_S2220)
				{
					// The last ASO up to the event's day; its kind (0 admission, 1 periodic, 2 return, 3 change of function,
					// 4 spot check, 9 dismissal) and each exam's day (the procedure's code is not kept). The result is fit (1).
					ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional folha = funcionario.GetInformacaoAdicional(Modulo.Folha) as ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional;
					ELDETEC.Radar.Folha.Objetos.AtestadoFuncionario aso = folha == null ? null
						: folha.GetAtestados().Where(a => a.Data.Date <= evento.DataGeracao.Date).OrderBy(a => a.Data).LastOrDefault();
					if (aso != null)
						yield return new XElement(ns + "exMedOcup",
							new XElement(ns + "tpExameOcup", aso.TipoAtestado == ELDETEC.Radar.Folha.Objetos.TipoAtestadoExame.Demissional ? 9 : (int)aso.TipoAtestado - 1),
							new XElement(ns + "aso", new XElement(ns + "dtAso", aso.Data.ToString("yyyy-MM-dd")), new XElement(ns + "resAso", 1),
								aso.Exames.Select(e => new XElement(ns + "exame", new XElement(ns + "dtExm", aso.Data.ToString("yyyy-MM-dd"))))));
				}
			}
		}

		/// <summary>Writes the XML of the record's last event to the folder; returns the file.</summary>
		private string Exporta(RegistroeSocial registro, string pasta)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Filial[] filiais = new FilialBiz(empresa).Busca();
			Filial matriz = filiais.FirstOrDefault(f => f.Id == registro.IdFilial && f.Matriz) ?? filiais.FirstOrDefault(f => f.Matriz) ?? filiais.First();
			string inscricao = (matriz.CPF_CNPJ ?? string.Empty).PadRight(14, '0');
			EventoeSocial evento = registro.Eventos.OrderBy(ev => ev.IdHistorico).Last();
			if (string.IsNullOrEmpty(evento.IDEvento))
			{
				// ID, the kind of inscription (1: CNPJ), the employer's root filled to 14 digits, the moment and a sequence.
				DateTime agora = DateTimeHelper.Now;
				evento.IDEvento = "ID1" + inscricao.Substring(0, 8).PadRight(14, '0') + agora.ToString("yyyyMMddHHmmss") + (registro.Id % 100000).ToString("00000");
				if (evento.Status == StatusRegistroeSocial.Pendente)
					evento.Status = StatusRegistroeSocial.Gerado;
				RegistroeSocial gravado = registro;
				biz.GravaRegistro(ref gravado, matriz);
			}
			string nome;
			if (!Elementos.TryGetValue(registro.Tipo, out nome))
				nome = "evt" + RegistroeSocial.GetCodigoTipoEvento(registro.Tipo).Replace("-", string.Empty);
			XNamespace ns = "http://www.esocial.gov.br/schema/evt/" + nome + "/v_S_01_0" + ((int)evento.VersaoLeiaute - 10) + "_00";
			XElement xml = new XElement(ns + "eSocial",
				new XElement(ns + nome, new XAttribute("Id", evento.IDEvento),
					new XElement(ns + "ideEvento",
						new XElement(ns + "indRetif", evento.OperacaoeSocial == TipoOperacaoeSocial.Alteracao ? 2 : 1),
						new XElement(ns + "tpAmb", (int)usuario.Ambiente),
						new XElement(ns + "procEmi", 1),
						new XElement(ns + "verProc", "FPPainel")),
					new XElement(ns + "ideEmpregador",
						new XElement(ns + "tpInsc", 1),
						new XElement(ns + "nrInsc", inscricao.Substring(0, 8))),
					new XElement(ns + "ideRegistro",
						new XElement(ns + "codigo", registro.CodigoRegistro),
						new XElement(ns + "operacao", evento.OperacaoeSocial),
						registro.Periodo != Competencia.MinValue ? new XElement(ns + "perApur", registro.Periodo.DataInicial.ToString("yyyy-MM")) : null),
					Dados(registro, evento, ns)));
			string arquivo = Path.Combine(pasta, evento.IDEvento + ".xml");
			xml.Save(arquivo);
			return arquivo;
		}
	}
}
