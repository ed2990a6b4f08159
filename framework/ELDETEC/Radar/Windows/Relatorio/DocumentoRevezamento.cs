using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The rota of the relay schedules (REV): for each relay schedule (more than one crew) of the employees of the
	/// filter, each day of the period and each crew, the crew's timetable of the day and the employees of the filter
	/// in that crew (an employee is in his schedule's first crew when it names none).
	/// </summary>
	public class DocumentoRevezamento : IGeradorWKRelExportacaoAutomatica
	{
		private RelatorioRevezamentoFiltro filtro;

		public DocumentoRevezamento(RelatorioRevezamentoFiltro filtro)
		{
			this.filtro = filtro ?? new RelatorioRevezamentoFiltro();
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoRevezamento()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (RelatorioRevezamentoFiltro)filtro ?? new RelatorioRevezamentoFiltro();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			if (filtro.DataInicial == DateTime.MinValue || filtro.DataFinal < filtro.DataInicial)
				throw new WKConsistenciaException("Informe o período do revezamento.");
			EscalaBiz escalaBiz = new EscalaBiz(empresa);
			HorarioBiz horarioBiz = new HorarioBiz(empresa);
			uint[] ids = filtro.IdsFuncionarios ?? new uint[0];
			Funcionario[] funcionarios = new FuncionarioBiz(empresa).Busca().Where(f => ids.Contains(f.Id) && !f.EstaDemitido(filtro.DataInicial)).OrderBy(f => f.Codigo).ToArray();
			List<string[]> linhas = new List<string[]>();
			foreach (Escala escala in funcionarios.Select(f => escalaBiz.Le(f.GetEscala(filtro.DataInicial))).Where(e => e != null && e.EhEscalaRevezamento())
				.GroupBy(e => e.Id).Select(g => g.First()).OrderBy(e => e.CodEscala))
			{
				Escala.TurmaEscala[] turmas = escala.GetTurmasEscala();
				for (DateTime data = filtro.DataInicial.Date; data <= filtro.DataFinal.Date; data = data.AddDays(1))
				{
					foreach (Escala.TurmaEscala turma in turmas)
					{
						Escala.HorarioEscala horarioEscala = escala.GetHorarioEscala(data, turma.TipoTurma);
						Horario horario = horarioBiz.Le(horarioEscala.IdHorario);
						string empregados = string.Join(", ", funcionarios.Where(f =>
						{
							TipoTurma tipoTurma;
							return f.GetEscala(data, out tipoTurma) == escala.Id && (tipoTurma == TipoTurma.Nenhum ? turmas[0].TipoTurma : tipoTurma) == turma.TipoTurma;
						}).Select(f => f.Nome));
						linhas.Add(new[] { escala.CodEscala + " - " + escala.Descricao, StringHelper.FormatDateTimeToString(data, true, true),
							EnumHelper.GetDescricao(turma.TipoTurma), horario == null ? EnumHelper.GetDescricao(horarioEscala.TipoHorarioSistema) : horario.Descricao, empregados });
					}
				}
			}
			return TextoWKRel.Grava(arquivoSaida, "REV", new[] { empresa.Nome, "Período de " + StringHelper.FormatDateTimeToString(filtro.DataInicial, true, true)
				+ " a " + StringHelper.FormatDateTimeToString(filtro.DataFinal, true, true) },
				new[] { "Escala", "Data", "Turma", "Horário", Funcionario.DescricaoTelaPluralUpper }, linhas);
		}
	}
}
