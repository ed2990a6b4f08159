/*
 * Turns the chosen employees into one field dictionary each and hands them to the layout
 * generator, which fills the text model and returns the written file. Employees are read by id,
 * unknown ids are dropped and the rest are ordered by code. For each employee, the position held
 * today and the age in completed years decide which mandatory exams join the exams chosen. An
 * empty result stops the generation with a consistency error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The requisition of certificates and exams (RAT): one record per employee chosen, in a text model of the
	/// layout: [Empresa] [Codigo] [Nome] [Cargo] [Nascimento] [Tipo] [Exames] (the exams chosen, and with
	/// IncluirExamesObrigatorios those mandatory for the employee's position or age).
	/// </summary>
	public static class DocumentoRequisicaoAtestados
	{
		/// <summary>The filter of the requisition.</summary>
		public class RequisicaoFiltro
		{
			/// <summary>
			/// These exams go to every employee, whatever the position or age.
			/// </summary>
			public ushort[] IdsExames { get; set; } = new ushort[0];

			/// <summary>
			/// Zero means any kind: mandatory exams of every kind qualify and the Tipo field stays
			/// empty.
			/// </summary>
			public TipoAtestadoExame TipoAtestadoExame { get; set; }

			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			public bool IncluirExamesObrigatorios { get; set; }
		}

		/// <returns>The file written.</returns>
		public static string Gera(IGeradorLeiaute gerador, RequisicaoFiltro filtro, string modelo, bool visualizar)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Exame[] exames = new ExameBiz(empresa).Busca();
			// A null list is read as empty, so only mandatory exams can then appear.
			ushort[] escolhidos = filtro.IdsExames ?? new ushort[0];
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			CargoBiz cargoBiz = new CargoBiz(empresa);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			// A duplicated id yields a duplicated record, since the ids are not made distinct.
			foreach (Funcionario funcionario in (filtro.IdsFuncionarios ?? new uint[0]).Select(id => funcionarioBiz.Le(id)).Where(f => f != null).OrderBy(f => f.Codigo))
			{
				ushort idCargo = funcionario.GetCargo(DateTimeHelper.Today);
				// Age in completed years: born 10 Oct 1990 and today 5 Mar 2024 gives 34 minus 1,
				// so 33. An unknown birth date gives 0, which leaves out exams that have an age
				// threshold.
				int idade = funcionario.DataNascimento == DateTime.MinValue ? 0 : DateTimeHelper.Today.Year - funcionario.DataNascimento.Year
					- (DateTimeHelper.Today.DayOfYear < funcionario.DataNascimento.DayOfYear ? 1 : 0);
				// A mandatory exam qualifies when its kind matches, it lists no positions or lists
				// the current one, and it has no age threshold or the threshold is reached.
				Exame[] doFuncionario = exames.Where(e => escolhidos.Contains(e.Id)
					|| (filtro.IncluirExamesObrigatorios && e.Obrigatorio && (filtro.TipoAtestadoExame == 0 || e.TipoAtestado == filtro.TipoAtestadoExame)
						&& (e.GetCargos().Length == 0 || e.GetCargos().Contains(idCargo)) && (e.IdadeObrigatorio == 0 || idade >= e.IdadeObrigatorio)))
					.OrderBy(e => e.Codigo).ToArray();
				// A position that can't be read leaves the Cargo field empty.
				Cargo cargo = cargoBiz.Le(idCargo);
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", funcionario.Nome },
					{ "Cargo", cargo == null ? string.Empty : cargo.Descricao },
					{ "Nascimento", StringHelper.FormatDateTimeToString(funcionario.DataNascimento, true, true) },
					{ "Tipo", filtro.TipoAtestadoExame == 0 ? string.Empty : EnumHelper.GetDescricao(filtro.TipoAtestadoExame) },
					{ "Exames", string.Join(", ", doFuncionario.Select(e => e.Descricao)) }
				});
			}
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhum " + Funcionario.DescricaoTela + " foi selecionado.");
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
