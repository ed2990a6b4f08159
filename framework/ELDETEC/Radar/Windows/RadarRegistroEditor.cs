using System;
using ELDETEC.Radar.Integracao.Radar;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// A record editor of the suite: shows its state in the form's status bar and writes the
	/// company's audit log.
	/// </summary>
	public abstract class RadarRegistroEditor : RegistroEditor
	{
		private RadarStatusBar statusBar;

		public RadarRegistroEditor()
		{
			RegistrosGravados += OnRegistrosGravadosStatus;
			RegistrosExcluidos += OnRegistrosExcluidosStatus;
		}

		/// <summary>An editor of the records of the type given (one editor class for several types).</summary>
		protected RadarRegistroEditor(Type registroType)
			: this()
		{
			RegistroType = registroType;
		}

		public RadarStatusBar StatusBar
		{
			get { return statusBar; }
			set { statusBar = value; }
		}

		/// <summary>The run of the window's function, whose counts and period the editor keeps.</summary>
		public RadarProcesso RadarDataFormRegistroEditor
		{
			get { return RadarProcesso.Atual; }
		}

		/// <summary>Whether the editor saves while the window goes on (the module's choice; the save itself runs where it is called).</summary>
		public bool GravacaoAssincrona { get; set; }

		/// <summary>True once the user asked to stop the save in progress.</summary>
		public bool GravacaoAbortada { get; private set; }

		/// <summary>Asks the save in progress to stop.</summary>
		public void AbortaGravacao()
		{
			GravacaoAbortada = true;
		}

		/// <summary>
		/// Raised when a save fails, with the failure as the InnerException; a handler that sets
		/// Handled keeps it from the caller.
		/// </summary>
		public event RegistroExceptionEventHandler ErroNaGravacao;

		protected override void OnIniciouGravacao()
		{
			GravacaoAbortada = false;
		}

		protected override bool TrataErroGravacao(Exception ex)
		{
			if (ErroNaGravacao == null)
			{
				// A save on another thread has no caller to take its failure: the screen shows it.
				if (!GravandoForaDaTela)
					return false;
				MostraErro(ex);
				return true;
			}
			RegistroExceptionEventArgs e = new RegistroExceptionEventArgs(new WK.WKException(ex.Message, ex));
			ErroNaGravacao(this, e);
			return e.Handled;
		}

		protected void LogInclusao(int chave, RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			Log.Inclusao(chave, tipo, mensagem);
		}

		/// <summary>Logs an inclusion in the log of the company given.</summary>
		protected void LogInclusao(int chave, AbreEmpresaResult empresa, RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			new RadarLog(empresa).Inclusao(chave, tipo, mensagem);
		}

		/// <summary>Logs a change (the record before and after) in the log of the company given.</summary>
		protected void AlteracaoDePara(int chave, AbreEmpresaResult empresa, RadarLog.TipoProcessoLog tipo, string de, string para)
		{
			RadarLog log = new RadarLog(empresa);
			log.AlteracaoDe(chave, tipo, de);
			log.AlteracaoPara(chave, tipo, para);
		}

		protected void LogExclusao(int chave, RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			Log.Exclusao(chave, tipo, mensagem);
		}

		/// <summary>Logs an exclusion in the log of the company given.</summary>
		protected void LogExclusao(int chave, AbreEmpresaResult empresa, RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			new RadarLog(empresa).Exclusao(chave, tipo, mensagem);
		}

		/// <summary>The log text of a record, in pieces that each fit one log entry.</summary>
		public virtual string[] MontaTextoLog(WK.WKObject obj)
		{
			return new[] { LogDFBiz.CriaMensagem(obj, string.Empty) };
		}

		/// <summary>Logs the inclusion of the record, one entry per piece of MontaTextoLog.</summary>
		protected void GeraLogInclusao(WK.WKObject obj, RadarLog.TipoProcessoLog tipo)
		{
			foreach (string texto in MontaTextoLog(obj))
				LogInclusao(obj.GetHashCode(), tipo, texto);
		}

		protected void GeraLogExclusao(WK.WKObject obj, RadarLog.TipoProcessoLog tipo)
		{
			foreach (string texto in MontaTextoLog(obj))
				LogExclusao(obj.GetHashCode(), tipo, texto);
		}

		/// <summary>Logs the record before (AlteracaoDe) and after (AlteracaoPara) a change.</summary>
		protected void GeraLogAlteracao(WK.WKObject inicial, WK.WKObject editado, RadarLog.TipoProcessoLog tipo)
		{
			foreach (string texto in MontaTextoLog(inicial))
				AlteracaoDe(inicial.GetHashCode(), tipo, texto);
			foreach (string texto in MontaTextoLog(editado))
				AlteracaoPara(editado.GetHashCode(), tipo, texto);
		}

		protected void AlteracaoDe(int chave, RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			Log.AlteracaoDe(chave, tipo, mensagem);
		}

		protected void AlteracaoPara(int chave, RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			Log.AlteracaoPara(chave, tipo, mensagem);
		}

		private RadarLog Log
		{
			get { return new RadarLog(RadarInstance.EmpresaAtual); }
		}

		private void OnRegistrosGravadosStatus(object sender, RegistroEventArgs e)
		{
			// A save that saved nothing (refused) takes away the message of the one before.
			if (statusBar != null)
				statusBar.Mensagem = e.Registros.Count > 0 ? "Registro gravado" : "";
		}

		private void OnRegistrosExcluidosStatus(object sender, RegistroEventArgs e)
		{
			if (statusBar != null)
				statusBar.Mensagem = "Registro excluído";
		}
	}
}
