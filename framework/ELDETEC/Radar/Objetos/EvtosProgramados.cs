using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um grupo de rubricas programadas: de CompetenciaInicial a CompetenciaFinal (MinValue = sem
	/// fim), para um tipo de folha, com um lançamento (EvtoProgramado) por empregado e rubrica. O
	/// grupo é guardado sob a competência inicial (CompetenciaGravacao) com um Id dentro dela.
	/// </summary>
	[Serializable]
	public class EvtosProgramados : WKObject, IComparable
	{
		private List<EvtoProgramado> eventos = new List<EvtoProgramado>();

		public EvtosProgramados()
		{
			CompetenciaInicial = Competencia.MinValue;
			CompetenciaFinal = Competencia.MinValue;
			Referencia = Competencia.MinValue;
			Observacao = string.Empty;
			AtualizarDataInclusao = true;
		}

		public EvtosProgramados(EvtosProgramados src)
		{
			Id = src.Id;
			CompetenciaInicial = src.CompetenciaInicial;
			CompetenciaFinal = src.CompetenciaFinal;
			TipoFolha = src.TipoFolha;
			Referencia = src.Referencia;
			TipoTratamentoRedundancia = src.TipoTratamentoRedundancia;
			Observacao = src.Observacao;
			TipoOrigemRegistro = src.TipoOrigemRegistro;
			DataInclusao = src.DataInclusao;
			AtualizarDataInclusao = src.AtualizarDataInclusao;
			IdCalculoIntegracao = src.IdCalculoIntegracao;
			eventos = src.eventos.Select(x => new EvtoProgramado(x)).ToList();
		}

		public uint Id { get; set; }

		/// <summary>A competência sob a qual o grupo é guardado: o mês/ano da competência inicial.</summary>
		public MesAno CompetenciaGravacao
		{
			get { return CompetenciaInicial == Competencia.MinValue ? MesAno.MinValue : CompetenciaInicial.ParaMesAno(); }
		}

		/// <summary>A chave do grupo: competência de gravação e Id.</summary>
		public ChaveComposta Codigo
		{
			get { return new ChaveComposta(CompetenciaGravacao, Id); }
		}

		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		public TipoFolha TipoFolha { get; set; }

		/// <summary>A competência de referência (folhas de férias e complementar).</summary>
		public Competencia Referencia { get; set; }

		public TipoTratamentoRedundancia TipoTratamentoRedundancia { get; set; }

		public string Observacao { get; set; }

		public TipoOrigemRegistro TipoOrigemRegistro { get; set; }

		public DateTime DataInclusao { get; set; }

		/// <summary>O cálculo cuja integração do ponto gerou o grupo (0: nenhum); o desfazimento a retira.</summary>
		public uint IdCalculoIntegracao { get; set; }

		/// <summary>Com true (o padrão) a gravação marca a data de inclusão com o momento atual.</summary>
		public bool AtualizarDataInclusao { get; set; }

		public int QtdEvtosProgramados
		{
			get { return eventos.Count; }
		}

		/// <summary>Os empregados dos lançamentos, cada um uma vez.</summary>
		public uint[] IdsFuncionarios
		{
			get { return GetFuncionarios(); }
		}

		/// <summary>O empregado de todos os lançamentos, ou 0 quando há mais de um (ou nenhum).</summary>
		public uint IdUnicoFuncionario
		{
			get { return Unico(x => x.IdFuncionario); }
		}

		public ushort IdUnicoEvento
		{
			get { return Unico(x => x.IdEvento); }
		}

		public ushort IdUnicoCentroCusto
		{
			get { return Unico(x => x.IdCentroCusto); }
		}

		public decimal ValorUnicoReferencia
		{
			get { return Unico(x => x.ValorReferencia); }
		}

		public decimal ValorUnicoCalculo
		{
			get { return Unico(x => x.ValorCalculo); }
		}

		private T Unico<T>(Func<EvtoProgramado, T> campo)
		{
			List<T> valores = eventos.Select(campo).Distinct().ToList();
			return valores.Count == 1 ? valores[0] : default(T);
		}

		public uint[] GetFuncionarios()
		{
			return eventos.Select(x => x.IdFuncionario).Distinct().ToArray();
		}

		public ushort[] GetEventos()
		{
			return eventos.Select(x => x.IdEvento).Distinct().ToArray();
		}

		/// <summary>Cópias dos lançamentos, com o Id e a competência de gravação do grupo.</summary>
		public EvtoProgramado[] GetEventosProgramados()
		{
			return eventos.Select(Copia).ToArray();
		}

		public EvtoProgramado[] GetEventosProgramadosFuncionario(uint idFuncionario)
		{
			return eventos.Where(x => x.IdFuncionario == idFuncionario).Select(Copia).ToArray();
		}

		/// <summary>
		/// Os lançamentos do empregado como o cálculo de comp os vê, quando o grupo vale em comp (e,
		/// dada uma referência, tem essa referência).
		/// </summary>
		public EvtoProgramadoCalculo[] GetEventoProgramadoCalculo(Competencia comp, Competencia referencia, uint idFuncionario)
		{
			if (!ValeEm(comp) || (referencia != Competencia.MinValue && Referencia != referencia))
				return new EvtoProgramadoCalculo[0];
			return eventos.Where(x => x.IdFuncionario == idFuncionario).Select(x =>
			{
				EvtoProgramadoCalculo calculo = new EvtoProgramadoCalculo();
				calculo.IdEventosProgramados = Id;
				calculo.CompetenciaGravacao = CompetenciaGravacao;
				calculo.IdFuncionario = x.IdFuncionario;
				calculo.IdEvento = x.IdEvento;
				calculo.IdCentroCusto = x.IdCentroCusto;
				calculo.ValorReferencia = x.ValorReferencia;
				calculo.ValorCalculo = x.ValorCalculo;
				calculo.Competencia = comp;
				calculo.TipoFolha = TipoFolha;
				calculo.Referencia = Referencia;
				calculo.TipoTratamentoRedundancia = TipoTratamentoRedundancia;
				calculo.Observacao = Observacao;
				calculo.DataInclusao = DataInclusao;
				return calculo;
			}).ToArray();
		}

		/// <summary>Se comp está entre a competência inicial e a final (sem final, sem limite).</summary>
		public bool ValeEm(Competencia comp)
		{
			return comp >= CompetenciaInicial && (CompetenciaFinal == Competencia.MinValue || comp <= CompetenciaFinal);
		}

		public void AdicionaEventoProgramado(EvtoProgramado evento)
		{
			eventos.Add(new EvtoProgramado(evento));
		}

		public void AdicionaEventoProgramado(EvtoProgramado[] eventosProgramados)
		{
			foreach (EvtoProgramado evento in eventosProgramados)
				AdicionaEventoProgramado(evento);
		}

		/// <summary>Retira o primeiro lançamento igual (empregado, rubrica, centro de custos e valores).</summary>
		public void RemoveEventoProgramado(EvtoProgramado evento)
		{
			int i = eventos.FindIndex(x => x.MesmoLancamento(evento));
			if (i >= 0)
				eventos.RemoveAt(i);
		}

		public void RemoveEventoProgramadoFuncionario(uint idFuncionario)
		{
			eventos.RemoveAll(x => x.IdFuncionario == idFuncionario);
		}

		public void LimpaEventosProgramados()
		{
			eventos.Clear();
		}

		private EvtoProgramado Copia(EvtoProgramado evento)
		{
			EvtoProgramado copia = new EvtoProgramado(evento);
			copia.IdEventosProgramados = Id;
			copia.CompetenciaGravacao = CompetenciaGravacao;
			return copia;
		}

		public override object Clone()
		{
			return new EvtosProgramados(this);
		}

		/// <summary>Ordena pela competência inicial e depois pelo Id.</summary>
		public int CompareTo(object obj)
		{
			EvtosProgramados outro = obj as EvtosProgramados;
			if (outro == null)
				return 1;
			int c = CompetenciaInicial.CompareTo(outro.CompetenciaInicial);
			return c != 0 ? c : Id.CompareTo(outro.Id);
		}
	}
}
