using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The PPP (Perfil Profissiográfico Previdenciário) of the employees chosen (Legais > PPP): one record
	/// per employee with the company's and the worker's identification (CPF, NIS, birth, admission,
	/// dismissal) and the work held (branch, department, position with its CBO and activities). An
	/// employee without NIS goes to the occurrences and is left out.
	/// </summary>
	public static class DocumentoPPP
	{
		/// <summary>The PPP is a document of text (Leiautes/PPP) or a list.</summary>
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			return new[]
			{
				new TipoLeiaute(Modulo.Folha, "PPP", TipoModelador.Documento, "Perfil Profissiográfico Previdenciário"),
				new TipoLeiaute(Modulo.Folha, "PPP", TipoModelador.LEIAUTE_IMPRESSAO, "Relação do Perfil Profissiográfico Previdenciário")
			};
		}

		public static string Gera(IGeradorLeiaute gerador, FiltroPPP filtro, string modelo, OcorrenciaCollection ocorrencias, bool visualiza)
		{
			return Gera(RadarInstance.EmpresaAtual, gerador, filtro, modelo, ocorrencias, visualiza);
		}

		/// <summary>As above, of the company given (a stored group's report of another company).</summary>
		public static string Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, FiltroPPP filtro, string modelo, OcorrenciaCollection ocorrencias, bool visualiza)
		{
			List<IDictionary<string, string>> registros = MontaRegistros(empresa, filtro, ocorrencias);
			if (registros.Count == 0)
				return string.Empty;
			gerador.AbreLeiaute(modelo);
			gerador.Adiciona(empresa, registros);
			try
			{
				return visualiza ? gerador.Visualiza() : string.Empty;
			}
			finally
			{
				gerador.Finaliza();
			}
		}

		public static List<IDictionary<string, string>> MontaRegistros(AbreEmpresaResult empresa, FiltroPPP filtro, OcorrenciaCollection ocorrencias)
		{
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			uint[] ids = filtro.FuncionariosSelecionados ?? new uint[0];
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
			using (FilialBiz filialBiz = new FilialBiz(empresa))
			using (CargoBiz cargoBiz = new CargoBiz(empresa))
			using (DepartamentoBiz departamentoBiz = new DepartamentoBiz(empresa))
			{
				foreach (Funcionario funcionario in funcionarioBiz.Busca().Where(f => (ids.Length == 0 || ids.Contains(f.Id)) && (filtro.Filial == 0 || f.IdFilial == filtro.Filial))
					.OrderBy(f => f.Codigo))
				{
					string descricao = funcionario.Codigo + " - " + funcionario.Nome;
					Cargo cargo = cargoBiz.Le(funcionario.IdCargo);
					if (funcionario.PisPasep.OnlyNumbers().ParaUlong() == 0)
					{
						ocorrencias.Add(new OcorrenciaException("NIS (PIS/PASEP) não informado.", descricao));
						continue;
					}
					Filial filial = filialBiz.Le(funcionario.IdFilial);
					Departamento departamento = departamentoBiz.Le(funcionario.IdDepartamento);
					registros.Add(new Dictionary<string, string>
					{
						{ "RazaoSocial", filial != null ? filial.RazaoSocial : empresa.RazaoSocial },
						{ "CNPJ", filial != null ? filial.CPF_CNPJ : string.Empty },
						{ "Codigo", funcionario.Codigo.ToString() },
						{ "Nome", funcionario.Nome },
						{ "CPF", funcionario.CPF },
						{ "NIS", funcionario.PisPasep },
						{ "Nascimento", Data(funcionario.DataNascimento) },
						{ "Sexo", funcionario.Sexo == TipoSexo.Feminino ? "F" : "M" },
						{ "Admissao", Data(funcionario.DataAdmissao) },
						{ "Demissao", Data(funcionario.DataDemissao) },
						{ "Setor", departamento != null ? departamento.Descricao : string.Empty },
						{ "Cargo", cargo != null ? cargo.Descricao : string.Empty },
						{ "CBO", cargo != null ? cargo.CodigoCBO : string.Empty },
						{ "Atividades", cargo != null ? cargo.DescricaoAtividades : string.Empty }
					});
				}
			}
			return registros;
		}

		private static string Data(DateTime data)
		{
			return data == DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy");
		}
	}
}
