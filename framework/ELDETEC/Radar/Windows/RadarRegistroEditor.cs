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

		public RadarStatusBar StatusBar
		{
			get { return statusBar; }
			set { statusBar = value; }
		}

		protected void LogInclusao(int chave, RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			Log.Inclusao(chave, tipo, mensagem);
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
			if (statusBar != null)
				statusBar.Mensagem = "Registro gravado";
		}

		private void OnRegistrosExcluidosStatus(object sender, RegistroEventArgs e)
		{
			if (statusBar != null)
				statusBar.Mensagem = "Registro excluído";
		}
	}
}
