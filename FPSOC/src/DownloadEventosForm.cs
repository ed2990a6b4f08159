/*
 * Collects the settings for downloading events from SOC: the SOC parameters, a generation date
 * range and the eSocial record types. The constructor limits the type picker to the types in
 * RegistroeSocial.RegistrosImportacaoSOC. It also presets the dates and selects every visible
 * type. Buscar, which is also the Enter key through AcceptButton, runs the form validator and
 * closes the dialog with Yes only when it passes. The caller then reads GetParametros.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPSOC
{
	public partial class DownloadEventosForm : DataForm
	{
		public DownloadEventosForm()
		{
			this.InitializeComponent();

			// Filtro holds the names of the types to hide, so this collects every
			// TipoRegistroeSocial value that SOC import does not support.
			var registrosOcultos = new List<string>();

			foreach (var tipo in EnumHelper.GetEnumList<TipoRegistroeSocial>())
			{
				if (!RegistroeSocial.RegistrosImportacaoSOC.Contains(tipo))
					registrosOcultos.Add(tipo.ToString());
			}

			// Replaces the designer's single "(Nenhum)" filter entry.
			this.tipoRegistroeSocialCheckableTextBox.Filtro = registrosOcultos.ToArray();

			// The default range runs from the first day of the current month to now.
			this.inicioGeracaoTextBox.Data = MesAno.Atual.DataInicial;
			this.finalGeracaoTextBox.Data = DateTimeHelper.Now;
			// With every visible type selected, the validator's type check passes unless the user
			// unchecks them all.
			this.tipoRegistroeSocialCheckableTextBox.TodosSelecionados = true;
		}

		/// <summary>
		/// Reads the control values as they are now, so call it after ShowDialog returns Yes, when
		/// validation has ensured a SOC parameter and both dates are set.
		/// </summary>
		public ParametrosDownloadEventos GetParametros()
		{
			ParametrosDownloadEventos parametros = new ParametrosDownloadEventos(this.parametrosSOCTextBox.ParametrosSelecionado);
			parametros.DataInicial = this.inicioGeracaoTextBox.Data;
			parametros.DataFinal = this.finalGeracaoTextBox.Data;

			parametros.SetTipos(this.tipoRegistroeSocialCheckableTextBox.Selecionados);

			return parametros;
		}

		private static void ShowWaitForm(WaitForm waitForm)
		{
			waitForm.Form.TopMost = true;
		}

		private static void HideWaitForm(WaitForm waitForm)
		{
			waitForm.Form.TopMost = false;
			waitForm.Form.SendToBack();
		}

		/// <summary>
		/// Setting DialogResult closes the modal form. On a failed validation the form stays open.
		/// </summary>
		private void buscarEventosButton_Click(object sender, EventArgs e)
		{
			if (this.formValidator.IsValid)
				this.DialogResult = DialogResult.Yes;
		}

		/// <summary>
		/// The checks run in this order and stop at the first failure. Each failure sets the
		/// message and points ControlToValidate at the control at fault. When all pass, e is left
		/// as received.
		/// </summary>
		private void eventosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			if (this.parametrosSOCTextBox.ParametrosSelecionado == null)
			{
				e.IsValid = false;
				e.ErrorMessage = "Usuário SOC deve ser informado.";
				this.eventosCustomValidator.ControlToValidate = this.parametrosSOCTextBox;
			}
			else if (DateTimeHelper.EhDataZerada(this.inicioGeracaoTextBox.Data))
			{
				e.IsValid = false;
				e.ErrorMessage = "Data de início deve ser informada.";
				this.eventosCustomValidator.ControlToValidate = this.inicioGeracaoTextBox;
			}
			else if (DateTimeHelper.EhDataZerada(this.finalGeracaoTextBox.Data))
			{
				e.IsValid = false;
				e.ErrorMessage = "Data de término deve ser informada.";
				this.eventosCustomValidator.ControlToValidate = this.finalGeracaoTextBox;
			}
			else if (this.tipoRegistroeSocialCheckableTextBox.Selecionados.Length == 0)
			{
				e.IsValid = false;
				e.ErrorMessage = "Tipo Registro deve ser informado.";
				this.eventosCustomValidator.ControlToValidate = this.tipoRegistroeSocialCheckableTextBox;
			}
		}
	}
}
