using System;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPCompVal
{
	/// <summary>
	/// The employee's pay sheet of the calculation chosen. OK saves in two steps: with a
	/// GravacaoComposicaoTag the sheet is processed (ParametroProcessado hands the result to the
	/// screen, nothing is saved); with the processed ParametrosComposicaoValores its sheets are
	/// saved in the calculation.
	/// </summary>
	[RegistroType(typeof(FolhaFuncionario))]
	internal class ComposicaoValoresRegistroEditor : RadarRegistroEditor
	{
		private CalculoFolhaBiz calculoBiz;
		private ComposicaoValoresBiz composicaoValoresBiz;

		public ComposicaoValoresRegistroEditor()
		{
			GravaRegistros += OnGravaRegistros;
		}

		public event ParametroProcessadoEventHandler ParametroProcessado;

		public CalculoFolhaBiz CalculoBiz
		{
			get { return calculoBiz ?? (calculoBiz = new CalculoFolhaBiz()); }
		}

		public ComposicaoValoresBiz ComposicaoValoresBiz
		{
			get { return composicaoValoresBiz ?? (composicaoValoresBiz = new ComposicaoValoresBiz()); }
		}

		/// <summary>The calculation of the sheets saved (as the save left it).</summary>
		public Calculo CalculoEditado { get; set; }

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			GravacaoComposicaoTag tag = e.Tag as GravacaoComposicaoTag;
			if (tag != null)
			{
				ParametrosComposicaoValores parametros = new ParametrosComposicaoValores(RadarInstance.EmpresaAtual);
				parametros.Calculo = tag.Calculo;
				parametros.Progresso = tag.Progresso;
				foreach (Registro registro in e.Registros)
					parametros.FolhaFuncionarioCollection.Add((FolhaFuncionario)registro.Editado);
				ComposicaoValoresBiz.Processa(parametros);
				CalculoEditado = tag.Calculo;
				// Nothing was saved: the sheet stays as it is shown, with the result beside it.
				e.Registros.Clear();
				NaTela(() => OnParametroProcessado(parametros));
				return;
			}

			ParametrosComposicaoValores processados = (ParametrosComposicaoValores)e.Tag;
			Calculo calculo = processados.Calculo;
			ComposicaoValoresBiz.Grava(ref calculo, processados.FolhaFuncionarioCollection);
			CalculoEditado = calculo;
			foreach (Registro registro in e.Registros)
			{
				FolhaFuncionario gravada = processados.FolhaFuncionarioCollection.GetFolhaFuncionario(((FolhaFuncionario)registro.Editado).IdFuncionario);
				if (gravada != null)
					registro.Editado = gravada;
			}
		}

		private void OnParametroProcessado(ParametrosComposicaoValores parametros)
		{
			if (ParametroProcessado != null)
				ParametroProcessado(new ParametroProcessadoEventArgs(parametros));
		}

		/// <summary>Runs on the screen's thread (the save runs on another).</summary>
		private void NaTela(Action acao)
		{
			if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
				SynchronizingObject.Invoke(acao, null);
			else
				acao();
		}
	}
}
