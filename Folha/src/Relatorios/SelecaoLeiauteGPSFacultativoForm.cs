/*
 * Dialog for the optional GPS contribution guide. It hosts a filter control, validates the
 * competence month and dates before accepting, and turns the control's values into either a
 * memorizable filter or generation parameters. The saved filter is read and written under the same
 * document key, and setting Filtro refills the control.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
	/// <summary>
	/// Descrição resumida de SelecaoLeiauteGPSFacultativoForm.
	/// </summary>
	internal sealed class SelecaoLeiauteGPSFacultativoForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
	{
		#region Construtor

		public SelecaoLeiauteGPSFacultativoForm()
			: base(true, true, false, true, false, false, false)
		{
			Inicializa();
		}

		#endregion

		#region Propriedades privadas

		private GPSFacultativoBiz gpsFacultativoBiz;
		public GPSFacultativoBiz GPSFacultativoBiz
		{
			get
			{
				// Created on first access with the company current at that moment, then reused for
				// later calls.
				return gpsFacultativoBiz ??
					   (gpsFacultativoBiz = new GPSFacultativoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));
			}
		}

		#endregion

		#region Privados

		private SelecaoGPSFacultativoUserControl control;
		private void Inicializa()
		{
			control = new SelecaoGPSFacultativoUserControl();
			TabFiltro.Controls.Add(control);

			MinimumSize = new System.Drawing.Size(398, 152);
			SetFocusInPrimeiroControle();
		}

		#endregion

		#region Publicos

		public FiltroGPSFacultativo Filtro
		{
			get
			{
				return new FiltroGPSFacultativo
					{
						Competencia = control.Competencia,
						DataEmissao = control.DataEmissao,
						DataPagamento = control.DataPagamento,
						Terceiros = control.Terceiros,
						RecolhimentoTrimestral = control.RecolhimentoTrimestral
					};
			}
			set
			{
				control.InicializaControle(value);
			}
		}

		/// <summary>
		/// Copies the same five fields as Filtro, but into the parameter type that GeraGuias passes
		/// to the Biz.
		/// </summary>
		public GPSFacultativoParametros GetParametrosGPS()
		{
			return new GPSFacultativoParametros
				{
					Competencia = control.Competencia,
					DataEmissao = control.DataEmissao,
					DataPagamento = control.DataPagamento,
					Terceiros = control.Terceiros,
					RecolhimentoTrimestral = control.RecolhimentoTrimestral
				};
		}

		public GPSFacultativo[] GeraGuias(GPSFacultativoParametros parametros)
		{
			return GPSFacultativoBiz.GeraGPS(parametros);
		}

		protected override bool OnControleValido()
		{
			if (!control.EhControleValido())
			{
				return false;
			}

			// Quarterly payment needs a quarter-end competence: month 6 passes, while month 4
			// shows the message and moves focus to the competence field.
			if (control.RecolhimentoTrimestral && control.Competencia.Mes != 3 && control.Competencia.Mes != 6 && control.Competencia.Mes != 9 && control.Competencia.Mes != 12)
			{
				string mensagem = "Quando selecionado 'Recolhimento Trimestral', a competência selecionada deve ser o final de um trimestre (03 - Março, 06 - Junho, 09 - Setembro ou 12 - Dezembro).";
				MessageBox(mensagem, "GPS Facultativo");
				control.SetFocusInCompetencia();
				return false;
			}

			// Equal dates are accepted; only an issue date after the payment date is rejected.
			if (control.DataEmissao > control.DataPagamento)
			{
				string mensagem = "Data de Emissão deve ser menor ou igual à Data de Pagamento.";
				MessageBox(mensagem, "GPS Facultativo");
				control.SetFocusInDataEmissao();
				return false;
			}

			// Base validation runs only after both local checks pass.
			return base.OnControleValido();
		}

		public string FuncaoDocumento
		{
			// This key is shared by LeFiltro and MemorizaFiltro, so the saved filter is stored and
			// read under it.
			get { return "GPF"; }
		}

		public object LeFiltro()
		{
			return FiltroMemorizavelBiz.LeFiltro<FiltroGPSFacultativo>(FuncaoDocumento);
		}

		public void MemorizaFiltro()
		{
			FiltroMemorizavelBiz.GravaFiltro(FuncaoDocumento, Filtro);
		}

		public void Limpa()
		{
			// Goes through the Filtro setter, so the control is reset from an empty filter.
			Filtro = new FiltroGPSFacultativo();
		}

		public void SetFocusNoPrimeiroControle()
		{
			control.SetFocusInCompetencia();
		}

		public void SetFiltro(object filtro)
		{
			// An object of any other type fails the cast with InvalidCastException.
			Filtro = (FiltroGPSFacultativo)filtro;
		}

		#endregion
	}
}
