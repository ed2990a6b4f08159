using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Box of a calculation of the open company, by its key (the id is what it keeps).</summary>
	public class CalculoTextBox : RegistroEmpresaTextBox<Calculo>
	{
		/// <summary>Whether the user types the calculation's key (else it is only shown).</summary>
		public bool SelecaoPorCodigo { get; set; } = true;

		/// <summary>Which calculations the box offers (the default, or null: every one, the simulated ones too).</summary>
		public CalculoFiltro Filtro { get; set; } = new CalculoFiltro { IncluirSimulado = true };

		/// <summary>Several calculations may be chosen, their keys separated by commas.</summary>
		public void AtivaSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		protected override string DescricaoSelecao
		{
			get { return "Cálculos"; }
		}

		/// <summary>The calculation shown; null clears the box.</summary>
		public Calculo CalculoSelecionado
		{
			get { return RegistroSelecionado as Calculo; }
			set { SetSelecionados(value == null ? new object[0] : new object[] { value }); }
		}

		/// <summary>The competência of the calculation shown (MinValue: none).</summary>
		public WK.Competencia CompetenciaSelecionada
		{
			get { return CalculoSelecionado == null ? WK.Competencia.MinValue : CalculoSelecionado.Competencia; }
			set { SetCompetencia(value); }
		}

		/// <summary>Shows the first calculation (of the box's filter) of the competência; MinValue or null clears the box.</summary>
		public void SetCompetencia(WK.Competencia competencia)
		{
			if (competencia == null || competencia == WK.Competencia.MinValue || !RadarInstance.TemEmpresaAberta)
			{
				CalculoSelecionado = null;
				return;
			}
			Calculo calculo = null;
			foreach (Calculo c in Busca(RadarInstance.EmpresaAtual))
			{
				if (c.Competencia == competencia && (calculo == null || c.Id < calculo.Id))
					calculo = c;
			}
			CalculoSelecionado = calculo;
		}

		/// <summary>The id of the calculation shown (0: none); setting it shows that calculation.</summary>
		public uint IdCalculo
		{
			get { return CalculoSelecionado == null ? 0u : CalculoSelecionado.Id; }
			set
			{
				Calculo calculo = null;
				if (value != 0 && RadarInstance.TemEmpresaAberta)
				{
					foreach (Calculo c in Busca(RadarInstance.EmpresaAtual))
					{
						if (c.Id == value)
							calculo = c;
					}
				}
				CalculoSelecionado = calculo;
			}
		}

		protected override IEnumerable<Calculo> Busca(AbreEmpresaResult empresa)
		{
			return new CalculoBiz(empresa).Busca(Filtro ?? new CalculoFiltro() { IncluirSimulado = true });
		}

		protected override string GetCodigo(object registro)
		{
			return ((Calculo)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return registro.ToString();
		}

		protected override object GetId(object registro)
		{
			return ((Calculo)registro).Id;
		}
	}
}
