using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A calculation rule of regras.xml as FPCompilador edits it: its name (the key that pay items
	/// name), description, group, value type, the kind of average (average groups) or of additional
	/// (additional groups) and whether the pay item's value may be typed. The shipped rules are not
	/// Personalizada and stay as they are.
	/// </summary>
	public class Regra : WKObject
	{
		public Regra()
		{
			Personalizada = true;
		}

		public string Nome { get; set; }

		public string Descricao { get; set; }

		public TipoGrupoRegra Grupo { get; set; }

		public TipoValorRegra TipoValor { get; set; }

		public TipoMedia TipoMedia { get; set; }

		public TipoAdicional TipoAdicional { get; set; }

		public bool HabilitarValor { get; set; }

		public bool Personalizada { get; set; }

		/// <summary>
		/// The information of the sheet that the calculated item makes up by this rule: the taxes'
		/// rules (INSS, IRRF, FGTS) give Tributos, the others their group's kind; its value goes
		/// to the proventos, descontos or outros as the pay item is. Null for a rule of no group.
		/// </summary>
		public ResultadoProcessamentoRegra ProcessaEvento(ContextoCalculoFuncionarioSimplificado contexto, EventoCalculado eventoCalculado)
		{
			TipoInformacaoFolha tipo = Nome == "INSS" || Nome == "IRRF" || Nome == "FGTS" ? TipoInformacaoFolha.Tributos
				: Grupo == TipoGrupoRegra.Remuneracao ? TipoInformacaoFolha.Remuneracao
				: Grupo == TipoGrupoRegra.PorEstimativa ? TipoInformacaoFolha.PorEstimativa
				: Grupo == TipoGrupoRegra.RendimentoPorTempo ? TipoInformacaoFolha.RendimentoPorTempo
				: Grupo == TipoGrupoRegra.MediaPorEvento ? TipoInformacaoFolha.MediaPorEvento
				: TipoInformacaoFolha.Nenhum;
			Evento evento = contexto.EventoBiz.Le(eventoCalculado.IdEvento) as Evento;
			if (tipo == TipoInformacaoFolha.Nenhum || evento == null)
				return null;
			FolhaFuncionarioInfo info = new FolhaFuncionarioInfo
			{
				IdCalculo = contexto.Calculo.Id,
				Competencia = contexto.Calculo.Competencia,
				IdFuncionario = contexto.Funcionario.Id,
				TipoInformacao = tipo,
				TipoFolha = contexto.Calculo.TipoFolha
			};
			TipoValorInformacaoFolha valor = evento.Tipo == TipoEvento.Provento || evento.Tipo == TipoEvento.ParceladoProvento ? TipoValorInformacaoFolha.Proventos
				: evento.Tipo == TipoEvento.Informativo ? TipoValorInformacaoFolha.Outros : TipoValorInformacaoFolha.Descontos;
			info.AdicionaValorInformacao(new ValorFolhaFuncionario(valor, eventoCalculado.ValorCalculado));
			return new ResultadoProcessamentoRegra(new[] { info });
		}
	}
}
