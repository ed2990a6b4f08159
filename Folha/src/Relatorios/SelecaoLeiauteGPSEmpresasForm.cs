/*
 * Turns the GPS window's choices into guides, one set per company. The constructor lays out a
 * fixed panel and preselects the previous month and the Completa kind. The Filtro property builds
 * a new FiltroGPSNormal from the controls on each read, and writing one back refills the controls.
 * The instance GeraGuias reads the chosen companies and employees together with Filtro and hands
 * them to the static GeraGuias, which runs a GPSBiz for each company. LeFiltro, MemorizaFiltro and
 * SetFiltro pass the filter through FiltroMemorizavelBiz under the key that FuncaoDocumento
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	/// <summary>
	/// Guias > GPS > Normal: the competência, the kind of guide, the due date and whether the INSS
	/// credits are compensated and the guides split by cost centre (FiltroGPSNormal), the office's
	/// companies and the model. GeraGuias makes and stores the guides of each company (GPSBiz.GeraGuias).
	/// No part holds this window; the filter is remembered under "GPS".
	/// </summary>
	internal sealed class SelecaoLeiauteGPSEmpresasForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
	{
		/// <summary>
		/// Host of the filter controls. They are placed by absolute Location, so a control that is
		/// moved or added must still fit inside 470 by 150.
		/// </summary>
		private readonly DataUserControl filtroControl = new DataUserControl { Size = new Size(470, 150) };
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(130, 8), Size = new Size(60, 20) };
		/// <summary>
		/// Offers the TipoGPSEmpresas values. Filtro falls back to Completa when nothing of that
		/// type is selected.
		/// </summary>
		private readonly BaseEnumComboBox tipoComboBox = new BaseEnumComboBox { Name = "tipoComboBox", EnumType = typeof(TipoGPSEmpresas), DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 34), Size = new Size(150, 21) };
		private readonly DataTextBox pagamentoTextBox = new DataTextBox { Name = "pagamentoTextBox", Location = new Point(130, 61), Size = new Size(80, 20) };
		/// <summary>
		/// Starts checked, so compensation is calculated unless the user or a saved filter turns it
		/// off.
		/// </summary>
		private readonly CheckBox compensacaoCheckBox = new CheckBox { Name = "compensacaoCheckBox", Text = "Calcular compensação de INSS", AutoSize = true, Location = new Point(9, 88), Checked = true };
		private readonly CheckBox centroCustoCheckBox = new CheckBox { Name = "centroCustoCheckBox", Text = "Gerar uma GPS por centro de custo", AutoSize = true, Location = new Point(9, 111) };

		/// <param name="habilitarMultiEmpresa">The office's companies may be chosen.</param>
		public SelecaoLeiauteGPSEmpresasForm(bool habilitarMultiEmpresa)
			: base(true, true, true, true, false, false, false)
		{
			filtroControl.Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência:", Location = new Point(6, 11), AutoSize = true }, competenciaTextBox,
				new Label { Text = "Tipo:", Location = new Point(6, 37), AutoSize = true }, tipoComboBox,
				new Label { Text = "Vencimento:", Location = new Point(6, 64), AutoSize = true }, pagamentoTextBox,
				compensacaoCheckBox, centroCustoCheckBox
			});
			// Builds the competência from the date one month before today, so a day in March
			// preselects February.
			competenciaTextBox.Competencia = new Competencia(DateTimeHelper.Today.AddMonths(-1));
			tipoComboBox.SelectedItem = TipoGPSEmpresas.Completa;
			AdicionaControleFiltro(filtroControl);
			// With multi-company off, the instance GeraGuias passes the selected employees instead
			// of an empty list.
			SelecaoFuncionariosControl.HabilitarMultiEmpresa = habilitarMultiEmpresa;
			SelecaoFuncionariosControl.OcultarEmpregados = true;
		}

		/// <summary>
		/// Key under which LeFiltro and MemorizaFiltro read and store the filter.
		/// </summary>
		public string FuncaoDocumento
		{
			get { return "GPS"; }
		}

		/// <summary>Offers the GPS's layouts (DocumentoGPS).</summary>
		public override void AdicionaTipoLeiaute()
		{
			// Offers each layout kind that DocumentoGPS returns, in the order it returns them.
			foreach (ELDETEC.Radar.Relatorio.Leiaute.TipoLeiaute tipo in ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoGPS.GetTiposLeiaute())
				AdicionaTipoLeiaute(tipo);
		}

		public FiltroGPSNormal Filtro
		{
			get
			{
				// Each read builds a new object, so changing it does not reach the controls.
				// DataEmissao is always today, and the setter does not read it back.
				return new FiltroGPSNormal
				{
					Competencia = competenciaTextBox.Competencia,
					TipoGPSEmpresas = tipoComboBox.SelectedItem is TipoGPSEmpresas ? (TipoGPSEmpresas)tipoComboBox.SelectedItem : TipoGPSEmpresas.Completa,
					DataPagamento = pagamentoTextBox.Data,
					DataEmissao = DateTimeHelper.Today,
					CalcularCompensacao = compensacaoCheckBox.Checked,
					GerarInfoCentroCusto = centroCustoCheckBox.Checked
				};
			}
			set
			{
				// A null filter is treated as a default FiltroGPSNormal.
				FiltroGPSNormal filtro = value ?? new FiltroGPSNormal();
				// An empty competência leaves the box as it is, so resetting with such a filter
				// keeps the month already shown.
				if (filtro.Competencia != null && filtro.Competencia != Competencia.MinValue)
					competenciaTextBox.Competencia = filtro.Competencia;
				// Unlike the getter, the setter has no fallback: the filter's kind is selected as
				// it is.
				tipoComboBox.SelectedItem = filtro.TipoGPSEmpresas;
				pagamentoTextBox.Data = filtro.DataPagamento;
				compensacaoCheckBox.Checked = filtro.CalcularCompensacao;
				centroCustoCheckBox.Checked = filtro.GerarInfoCentroCusto;
			}
		}

		/// <summary>
		/// Checks the competência before the base class's own checks. On failure it tells the user,
		/// moves the focus to the box and stops the run.
		/// </summary>
		protected override bool OnControleValido()
		{
			if (competenciaTextBox.Competencia == null || competenciaTextBox.Competencia == Competencia.MinValue)
			{
				System.Windows.Forms.MessageBox.Show(this, "A competência deve ser informada.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				competenciaTextBox.Focus();
				return false;
			}
			return base.OnControleValido();
		}

		/// <summary>Makes and stores the GPS of the competência of each company chosen; the companies without any are left out.</summary>
		public Dictionary<AbreEmpresaResult, IGuiaGPS[]> GeraGuias()
		{
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			// With several companies an empty id list is passed, so the employees selected in one
			// company are not sent to the others.
			Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias = GeraGuias(SelecaoFuncionariosControl.EmpresasSelecionadas,
				SelecaoFuncionariosControl.MultiEmpresa ? new uint[0] : SelecaoFuncionariosControl.Selecionados, Filtro, ref ocorrencias);
			// The collected occurrences are dropped here, and the user sees an error only when no
			// company produced any guide.
			if (guias.Count == 0)
				throw new WKConsistenciaException("Não existem valores de INSS calculados na competência informada.");
			return guias;
		}

		/// <summary>The GPS of the companies' employees (none: all); a company without INSS in the competência is told in the occurrences.</summary>
		public static Dictionary<AbreEmpresaResult, IGuiaGPS[]> GeraGuias(AbreEmpresaResult[] empresas, uint[] idsFuncionarios, FiltroGPSNormal filtro, ref OcorrenciaCollection ocorrencias)
		{
			// Only companies that have guides become keys. Passing the same company object twice
			// would make Add throw.
			Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias = new Dictionary<AbreEmpresaResult, IGuiaGPS[]>();
			foreach (AbreEmpresaResult empresa in empresas)
			{
				// Each company gets its own GPSBiz, which is disposed before the next company is
				// opened.
				using (GPSBiz biz = new GPSBiz(empresa))
				{
					// The form's kind is first mapped to the business TipoGPSEmpresa.
					GPS[] geradas = biz.GeraGuias(filtro.Competencia, filtro.DataPagamento, filtro.GerarInfoCentroCusto, filtro.CalcularCompensacao,
						TipoGPSEmpresa(filtro.TipoGPSEmpresas), idsFuncionarios);
					if (geradas.Length > 0)
						guias.Add(empresa, geradas.Cast<IGuiaGPS>().ToArray());
					else
						ocorrencias.Add(new ELDETEC.Radar.Biz.Ocorrencias.OcorrenciaEmpresaException(empresa.Empresa, "Não existem valores de INSS calculados na competência " + filtro.Competencia + ".", empresa.RazaoSocial));
				}
			}
			return guias;
		}

		/// <summary>
		/// Patronal and Domestica map to the business values of the same names. Completa and any
		/// other value map to Normal.
		/// </summary>
		private static TipoGPSEmpresa TipoGPSEmpresa(TipoGPSEmpresas tipo)
		{
			return tipo == TipoGPSEmpresas.Patronal ? ELDETEC.Radar.Folha.Objetos.TipoGPSEmpresa.Patronal
				: tipo == TipoGPSEmpresas.Domestica ? ELDETEC.Radar.Folha.Objetos.TipoGPSEmpresa.Domestica
				: ELDETEC.Radar.Folha.Objetos.TipoGPSEmpresa.Normal;
		}

		public object LeFiltro()
		{
			// Returns the stored filter as object, in the form SetFiltro takes back.
			return FiltroMemorizavelBiz.LeFiltro<FiltroGPSNormal>(FuncaoDocumento);
		}

		public void MemorizaFiltro()
		{
			FiltroMemorizavelBiz.GravaFiltro(FuncaoDocumento, Filtro);
		}

		/// <summary>
		/// An object of another type throws InvalidCastException. A null reaches the setter, which
		/// resets the controls.
		/// </summary>
		public void SetFiltro(object filtro)
		{
			Filtro = (FiltroGPSNormal)filtro;
		}

		public override void Limpa()
		{
			// Resets the controls through the setter before the base class clears its own part.
			Filtro = new FiltroGPSNormal();
			base.Limpa();
		}
	}
}
