using System.Collections;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;
using WK;

namespace Folha
{
	// The window of the Relação de Médias (Relatorios/SelecaoLeiauteRelacaoMediasForm) shows a remembered
	// filter and asks for the filter's fault through these; no part holds them.
	public partial class SelecaoMediasUserControl
	{
		public void InicializaControles(MediaFiltroRel filtro)
		{
			if (filtro == null)
				filtro = new MediaFiltroRel();
			competenciaTextBox.Competencia = filtro.CompetenciaCalculo ?? Competencia.MinValue;
			tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolhaSelecionada;
			tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado = filtro.TipoOrdenacaoEventosSelecionada;
			tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionarioSelecionada;
			multiJanelaCheckBox.Checked = filtro.GerarMultiJanelas;
			uint[] ids = (filtro.EventosSelecionados ?? new object[0]).Where(e => e != null).Select(e => System.Convert.ToUInt32(e)).ToArray();
			EventosSelecionados = new ArrayList(RadarInstance.TemEmpresaAberta
				? EventoDataService.Instance.Busca(RadarInstance.EmpresaAtual).Where(e => ids.Contains(e.Id)).ToArray() : new Evento[0]);
			eventosGrid.DataSource = EventosSelecionados;
			eventosGrid.Reload();
		}

		/// <summary>The first fault of the filter (the rules OnControleValido shows), empty when none.</summary>
		public string BuscaMensagemErro()
		{
			if (DateTimeHelper.EhDataZerada(competenciaTextBox.Competencia.DataInicial))
				return "Competência inicial não informada.";
			if (TipoFolhaSelecionada == TipoFolha.Nenhum)
				return "Tipo de folha não informada.";
			return string.Empty;
		}
	}
}
