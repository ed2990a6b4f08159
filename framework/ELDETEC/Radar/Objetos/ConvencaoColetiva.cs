using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A collective agreement of a union of employees for its vigência: its clauses (each with a
	/// code unique in the agreement) and the settings of the Diversos, Vale-Transporte, Indenizações,
	/// Pisos and Aviso Prévio tabs of the clauses window.
	/// </summary>
	[Serializable]
	public class ConvencaoColetiva : WKObject
	{
		private List<ClausulaConvencao> clausulas = new List<ClausulaConvencao>();

		public ConvencaoColetiva()
		{
		}

		/// <summary>A copy of the agreement, clauses and VT parameters included.</summary>
		public ConvencaoColetiva(ConvencaoColetiva src)
		{
			CopiaDe(src);
		}

		/// <summary>Takes every value and clause (copies) of the other agreement: a dialog cancelled puts the agreement back so.</summary>
		public void CopiaDe(ConvencaoColetiva src)
		{
			foreach (System.Reflection.PropertyInfo p in typeof(ConvencaoColetiva).GetProperties())
				if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
					p.SetValue(this, p.GetValue(src, null), null);
			NomeSindicato = src.NomeSindicato;
			clausulas = src.clausulas.Select(c => (ClausulaConvencao)c.Clone()).ToList();
			ParametrosCalculoVT = new ParametrosCalculoVT(src.ParametrosCalculoVT);
			EventosReajusteProjecaoAvisoPrevio = (ushort[])src.EventosReajusteProjecaoAvisoPrevio.Clone();
		}

		protected override object CloneObject()
		{
			return new ConvencaoColetiva(this);
		}

		public DateTime InicioVigencia { get; set; }

		public DateTime FimVigencia { get; set; }

		/// <summary>The union's name, for the title of the clauses window (not kept).</summary>
		[XmlIgnore]
		public string NomeSindicato { get; set; } = string.Empty;

		// Pisos
		public ushort IdPisoEstadual { get; set; }

		public bool ProporcionalizarPisoEstadual { get; set; }

		// Indenizações
		public TipoValorBase ValorBaseIndenizacaoArt477 { get; set; }

		// Descontos
		public TipoBeneficioDescontoFerias TipoBeneficioDescontoFerias { get; set; }

		// Aviso prévio
		public bool ConsiderarAvisoPrevioReavido13oFerias { get; set; }

		public TipoReajusteSalarialRescisaoComplementar TipoReajusteSalarialRescisaoComplementar { get; set; }

		/// <summary>The pay items adjusted in the projection of the notice.</summary>
		public ushort[] EventosReajusteProjecaoAvisoPrevio { get; set; } = new ushort[0];

		public bool ConsiderarValoresSobreDiasAposReajusteSalarial { get; set; }

		// Vale-transporte
		public ParametrosCalculoVT ParametrosCalculoVT { get; set; } = new ParametrosCalculoVT();

		// Diversos (night hours: an end past midnight is kept plus 24 hours)
		[XmlIgnore]
		public TimeSpan InicioHorarioNoturno { get; set; }

		[XmlIgnore]
		public TimeSpan FimHorarioNoturno { get; set; }

		[XmlIgnore]
		public TimeSpan MinimoNoturnoProrrogacao { get; set; }

		[XmlElement("InicioHorarioNoturno")]
		public long InicioHorarioNoturnoTicks
		{
			get { return InicioHorarioNoturno.Ticks; }
			set { InicioHorarioNoturno = new TimeSpan(value); }
		}

		[XmlElement("FimHorarioNoturno")]
		public long FimHorarioNoturnoTicks
		{
			get { return FimHorarioNoturno.Ticks; }
			set { FimHorarioNoturno = new TimeSpan(value); }
		}

		[XmlElement("MinimoNoturnoProrrogacao")]
		public long MinimoNoturnoProrrogacaoTicks
		{
			get { return MinimoNoturnoProrrogacao.Ticks; }
			set { MinimoNoturnoProrrogacao = new TimeSpan(value); }
		}

		/// <summary>1 when a night hour counts 60 minutes; 0 for the reduced 52:30 hour.</summary>
		public double ProporcaoHoraNoturna { get; set; }

		public bool ConsiderarHorasNoturnasComoDiurnas { get; set; }

		public bool ConsiderarHorasNoturnasFinalJornada { get; set; }

		public bool ConsiderarSumula60 { get; set; }

		public bool ConsiderarHoraNotComoDiuHorarioMisto { get; set; }

		public ushort IdTabelaFeriados { get; set; }

		// Diversos da folha
		public decimal PercentualAdiantamento13 { get; set; }

		public bool Adiantar13Salario { get; set; }

		public decimal PercentualDSRComissionado { get; set; }

		public decimal PercentualAdicionalFerias { get; set; }

		public TipoCalculoAfastamentoComissionista TipoCalculoAfastamentoComissionista { get; set; }

		public bool CalculoComissionistaAfastamentoSomenteSemComissao { get; set; }

		public bool ConsiderarPisoEstadualComissionista { get; set; }

		public bool ConsiderarHEComissionado { get; set; }

		public bool ConsiderarValor13Integral { get; set; }

		// Diversos do ponto
		public bool PodeUtilizarRegistradorAlternativo { get; set; }

		public bool ConsiderarFeriadoComAdicionalDeHoraExtra { get; set; }

		public bool ConsiderarJornadaEmFeriado { get; set; }

		public bool ApurarComoFeriadoAposMeiaNoite { get; set; }

		public bool PercentualDiaSeguinte { get; set; }

		public bool IntegrarHorasBancoOriginais { get; set; }

		public bool ConsiderarSumula444 { get; set; }

		/// <summary>The clauses, as the file keeps them.</summary>
		[XmlArray("clausulas"), XmlArrayItem("clausula")]
		public ClausulaConvencao[] Clausulas
		{
			get { return clausulas.ToArray(); }
			set { clausulas = new List<ClausulaConvencao>(value ?? new ClausulaConvencao[0]); }
		}

		public ClausulaConvencao[] GetClausulas()
		{
			return clausulas.ToArray();
		}

		/// <summary>The clauses of the class (and of the classes derived from it).</summary>
		public T[] GetClausulas<T>() where T : ClausulaConvencao
		{
			return clausulas.OfType<T>().ToArray();
		}

		public ClausulaConvencao[] GetClausulas(TipoClausulaConvencao tipo)
		{
			return clausulas.Where(c => c.TipoClausula == tipo).ToArray();
		}

		public ushort GetProximoCodigoClausula()
		{
			return (ushort)(clausulas.Count == 0 ? 1 : clausulas.Max(c => c.Codigo) + 1);
		}

		/// <summary>Adds the clause; one without a code, or with a code in use, gets the next one.</summary>
		public void AdicionaClausula(ClausulaConvencao clausula)
		{
			if (clausula.Codigo == 0 || clausulas.Any(c => c.Codigo == clausula.Codigo))
				clausula.Codigo = GetProximoCodigoClausula();
			clausulas.Add(clausula);
		}

		/// <summary>Adds copies of the clauses (an agreement never shares a clause with another).</summary>
		public void AdicionaClausulas(IEnumerable<ClausulaConvencao> lista)
		{
			foreach (ClausulaConvencao clausula in lista)
			{
				ClausulaConvencao copia = (ClausulaConvencao)clausula.Clone();
				copia.Codigo = 0;
				AdicionaClausula(copia);
			}
		}

		/// <summary>Puts the clause in place of the one of its code.</summary>
		public void AtualizaClausula(ClausulaConvencao clausula)
		{
			int indice = clausulas.FindIndex(c => c.Codigo == clausula.Codigo);
			if (indice < 0)
				throw new WKConsistenciaException(string.Format("Cláusula {0} não encontrada.", clausula.Codigo));
			clausulas[indice] = clausula;
		}

		public void RemoveClausula(ushort codigo)
		{
			clausulas.RemoveAll(c => c.Codigo == codigo);
		}

		/// <summary>Replaces every clause of the class by the list (the order of a tab's grid).</summary>
		public void SetClausulas<T>(IEnumerable<T> lista) where T : ClausulaConvencao
		{
			clausulas.RemoveAll(c => c is T);
			foreach (T clausula in lista)
				AdicionaClausula(clausula);
		}
	
		/// <summary>
		/// The notice clauses of the kind that apply to the employee: those without incidences, and
		/// those whose incidences of employee, job and sex all take him (other kinds of incidence are
		/// not checked here). The company and the period are those of the dismissal.
		/// </summary>
		public ClausulaAvisoPrevio[] GetClausulasAvisoPrevio(AbreEmpresaResult empresa, Funcionario funcionario, TipoAvisoPrevioClausula tipo, DateTime inicio, DateTime fim)
		{
			return GetClausulas<ClausulaAvisoPrevio>().Where(c => c.TipoAvisoPrevio == tipo && c.GetIncidencias().All(i =>
				i is IncidenciaEmpregado ? ((IncidenciaEmpregado)i).IdsEmpregados.Contains(funcionario.Id)
				: i is IncidenciaCargo ? ((IncidenciaCargo)i).IdCargo == funcionario.IdCargo
				: !(i is IncidenciaSexo) || ((IncidenciaSexo)i).TipoSexo == funcionario.Sexo)).ToArray();
		}
	}
}
