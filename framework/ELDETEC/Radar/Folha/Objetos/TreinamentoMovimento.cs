using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Treinamento e desenvolvimento (T&amp;D) lançado para um grupo de empregados (coletivo). Cada
	/// empregado do grupo tem também o seu lançamento individual (TreinamentoMovimentoEmpregado),
	/// que guarda o código do coletivo. A chave é o mês/ano do início e o número do lançamento.
	/// </summary>
	[Serializable]
	public class TreinamentoMovimento : WKObject, IComparable
	{
		/// <summary>Início dos eventos de saúde e segurança do trabalho no eSocial.</summary>
		public static readonly DateTime INICIO_TREINAMENTOS = new DateTime(2021, 10, 13);

		private List<uint> funcionarios = new List<uint>();
		private List<ResponsavelTreinamento> responsaveis = new List<ResponsavelTreinamento>();

		public uint Id { get; set; }

		/// <summary>O mês/ano do início, em que o lançamento é guardado.</summary>
		public MesAno MesAno { get; set; } = MesAno.MinValue;

		public ChaveComposta Codigo
		{
			get { return Id == 0 ? ChaveComposta.MinValue : new ChaveComposta(MesAno, Id); }
		}

		/// <summary>O Id do treinamento cadastrado (FPTreinamento).</summary>
		public ushort IdTreinamento { get; set; }

		public TipoTreinamento TipoTreinamento { get; set; } = TipoTreinamento.Interno;

		public TipoModalidadeTreinamento TipoModalidadeTreinamento { get; set; } = TipoModalidadeTreinamento.Presencial;

		public string Observacao { get; set; } = string.Empty;

		public DateTime DataInicio { get; set; }

		public DateTime DataFim { get; set; }

		/// <summary>Até quando o treinamento vale; MinValue quando não vence.</summary>
		public DateTime Validade { get; set; }

		public uint IdSolicitante { get; set; }

		public DateTime DataSolicitacao { get; set; }

		public string JustificativaSolicitacao { get; set; } = string.Empty;

		public bool Autorizado { get; set; } = true;

		public bool Recusado
		{
			get { return !Autorizado; }
			set { Autorizado = !value; }
		}

		public uint IdEmpregadoAutorizouRecusou { get; set; }

		public DateTime DataAutorizacaoRecusa { get; set; }

		public string MotivoAutorizacaoRecusa { get; set; } = string.Empty;

		public decimal ValorTreinamento { get; set; }

		public decimal SubsidioEmpresa { get; set; }

		public decimal SubsidioEmpregado { get; set; }

		public TipoResultadoTreinamento TipoResultadoTreinamento { get; set; }

		public decimal Nota { get; set; }

		public decimal Frequencia { get; set; }

		/// <summary>Os Ids dos empregados do coletivo.</summary>
		public List<uint> Funcionarios
		{
			get { return funcionarios; }
			set { funcionarios = value ?? new List<uint>(); }
		}

		public List<ResponsavelTreinamento> Responsaveis
		{
			get { return responsaveis; }
			set { responsaveis = value ?? new List<ResponsavelTreinamento>(); }
		}

		public bool TemFuncionarios()
		{
			return funcionarios.Count > 0;
		}

		public bool TemResponsavel()
		{
			return responsaveis.Count > 0;
		}

		public void RemoveIndividual(uint idFuncionario)
		{
			funcionarios.Remove(idFuncionario);
		}

		/// <summary>
		/// O lançamento individual de cada empregado do coletivo, com os dados do coletivo.
		/// </summary>
		public List<TreinamentoMovimentoEmpregado> GetTreinamentos()
		{
			return funcionarios.Select(id =>
			{
				TreinamentoMovimentoEmpregado individual = new TreinamentoMovimentoEmpregado();
				individual.CopiaDados(this);
				individual.IdColetivo = Id;
				individual.IdFuncionario = id;
				return individual;
			}).ToList();
		}

		/// <summary>Copia os dados do treinamento (não a chave nem os empregados).</summary>
		public void CopiaDados(TreinamentoMovimento origem)
		{
			MesAno = origem.MesAno;
			IdTreinamento = origem.IdTreinamento;
			TipoTreinamento = origem.TipoTreinamento;
			TipoModalidadeTreinamento = origem.TipoModalidadeTreinamento;
			Observacao = origem.Observacao;
			DataInicio = origem.DataInicio;
			DataFim = origem.DataFim;
			Validade = origem.Validade;
			IdSolicitante = origem.IdSolicitante;
			DataSolicitacao = origem.DataSolicitacao;
			JustificativaSolicitacao = origem.JustificativaSolicitacao;
			Autorizado = origem.Autorizado;
			IdEmpregadoAutorizouRecusou = origem.IdEmpregadoAutorizouRecusou;
			DataAutorizacaoRecusa = origem.DataAutorizacaoRecusa;
			MotivoAutorizacaoRecusa = origem.MotivoAutorizacaoRecusa;
			ValorTreinamento = origem.ValorTreinamento;
			SubsidioEmpresa = origem.SubsidioEmpresa;
			SubsidioEmpregado = origem.SubsidioEmpregado;
			TipoResultadoTreinamento = origem.TipoResultadoTreinamento;
			Nota = origem.Nota;
			Frequencia = origem.Frequencia;
			Responsaveis = origem.Responsaveis.Select(r => (ResponsavelTreinamento)r.Clone()).ToList();
		}

		protected override object CloneObject()
		{
			TreinamentoMovimento copia = (TreinamentoMovimento)base.CloneObject();
			copia.funcionarios = new List<uint>(funcionarios);
			copia.responsaveis = responsaveis.Select(r => (ResponsavelTreinamento)r.Clone()).ToList();
			return copia;
		}

		/// <summary>Pela chave: mês/ano e número.</summary>
		public int CompareTo(object obj)
		{
			TreinamentoMovimento outro = obj as TreinamentoMovimento;
			return outro == null ? 1 : new ChaveComposta(MesAno, Id).CompareTo(new ChaveComposta(outro.MesAno, outro.Id));
		}
	}
}
