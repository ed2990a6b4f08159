using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A posting of the payroll to the accounting (FPContab): that of a calculation, or of the
	/// payments to third parties of a month (IdCalculo 0). It holds one Contabilizacao per branch
	/// (Contabilizacoes), each with its date, document number, accounting grid and options, its
	/// own code once posted, and its situation; the posting's situation follows its branches'.
	/// </summary>
	[Serializable]
	public class Contabilizacao : ICloneable
	{
		private ChaveComposta codigo;
		private List<Contabilizacao> contabilizacoes = new List<Contabilizacao>();

		public Contabilizacao()
		{
			MesAno = MesAno.MinValue;
		}

		/// <summary>The posting of the calculation: its month is the calculation's.</summary>
		public Contabilizacao(Calculo calculo)
			: this()
		{
			IdCalculo = calculo.Id;
			MesAno = calculo.CompetenciaCalculo.ParaMesAno();
			Sequencia = calculo.Sequencia;
		}

		public uint Id { get; set; }

		/// <summary>The key: a branch's own once posted, else the month and the posting's Id.</summary>
		public ChaveComposta Codigo
		{
			get { return codigo ?? new ChaveComposta(MesAno, Id); }
			set { codigo = value; }
		}

		public MesAno MesAno { get; set; }

		public uint IdCalculo { get; set; }

		public ushort Sequencia { get; set; }

		public ushort IdFilial { get; set; }

		public DateTime Data { get; set; }

		public uint Numero { get; set; }

		public ushort IdGradeContabil { get; set; }

		public bool NaoContabiliza { get; set; }

		public bool JuntarValoresIguais { get; set; }

		public TipoDecisao ContabilizarProvisoes { get; set; }

		public TipoSituacaoContabilizacao Situacao { get; set; }

		/// <summary>Chosen to be posted now (SetParametros); not kept.</summary>
		public bool Contabilizar { get; set; }

		/// <summary>The posting of one calculation: undone, it stays (in edition) while the calculation does.</summary>
		public bool Individualizada
		{
			get { return IdCalculo != 0; }
		}

		/// <summary>The branches' postings.</summary>
		public List<Contabilizacao> Contabilizacoes
		{
			get { return contabilizacoes; }
		}

		/// <summary>The posting stands where its least advanced branch stands (in edition without branches).</summary>
		public void AtualizarSituacao()
		{
			Situacao = contabilizacoes.Count == 0 ? TipoSituacaoContabilizacao.Editando : contabilizacoes.Min(c => c.Situacao);
		}

		/// <summary>The same posting: of the same calculation (or month, without one) and branch.</summary>
		public override bool Equals(object obj)
		{
			Contabilizacao outra = obj as Contabilizacao;
			return outra != null && outra.IdCalculo == IdCalculo && outra.IdFilial == IdFilial
				&& (IdCalculo != 0 || outra.MesAno == MesAno);
		}

		public override int GetHashCode()
		{
			return (int)IdCalculo ^ (IdFilial << 20) ^ (IdCalculo == 0 ? MesAno.GetHashCode() : 0);
		}

		public object Clone()
		{
			Contabilizacao copia = (Contabilizacao)MemberwiseClone();
			copia.contabilizacoes = contabilizacoes.Select(c => (Contabilizacao)c.Clone()).ToList();
			return copia;
		}

		public override string ToString()
		{
			return string.Format("{0} - {1}", Codigo, Situacao.GetDescricao());
		}
	}
}
