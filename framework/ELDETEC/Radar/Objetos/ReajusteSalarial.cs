using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um reajuste salarial a partir de Alteracao: individual (um empregado, com o novo salário ou um
	/// percentual) ou coletivo (os empregados do grupo, por um percentual ou um valor somado ao
	/// salário). A chave é o mês/ano da alteração e o número do reajuste.
	/// </summary>
	[Serializable]
	public class ReajusteSalarial : WKObject, IComparable
	{
		private List<uint> funcionarios = new List<uint>();

		public uint Id { get; set; }

		/// <summary>O mês/ano da alteração, em que o reajuste é guardado.</summary>
		public MesAno MesAno { get; set; } = MesAno.MinValue;

		public ChaveComposta Codigo
		{
			get { return Id == 0 ? ChaveComposta.MinValue : new ChaveComposta(MesAno, Id); }
		}

		public DateTime Alteracao { get; set; }

		public TipoSalario TipoSalario { get; set; }

		/// <summary>Percentual, ou Decimal: no coletivo um valor somado ao salário; no individual o novo salário.</summary>
		public TipoValor TipoReajuste { get; set; } = TipoValor.Percentual;

		public decimal ValorReajuste { get; set; }

		/// <summary>O valor como foi informado.</summary>
		public decimal ReajusteOriginal { get; set; }

		/// <summary>O novo salário é arredondado para o real inteiro acima.</summary>
		public bool AplicarArredondamento { get; set; }

		/// <summary>Um salário abaixo do piso da convenção do sindicato, depois do reajuste, fica no piso.</summary>
		public bool ManterPisoSalarial { get; set; }

		public DateTime DataBaseReajuste { get; set; }

		public ushort IdHistorico { get; set; }

		public ComplementoHistorico ComplementoHistorico { get; set; } = new ComplementoHistorico();

		public TipoMotivoReajuste MotivoReajuste { get; set; }

		public bool EhReajusteColetivo { get; set; }

		/// <summary>Reajuste de cláusula de convenção coletiva: mostrado, não alterado.</summary>
		public bool EhReajusteSindical { get; set; }

		public bool TemFuncionarios
		{
			get { return funcionarios.Count > 0; }
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		public void AdicionaFuncionario(params uint[] ids)
		{
			foreach (uint id in ids)
				if (!funcionarios.Contains(id))
					funcionarios.Add(id);
		}

		public void RemoveFuncionario(uint id)
		{
			funcionarios.Remove(id);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		protected override object CloneObject()
		{
			ReajusteSalarial copia = (ReajusteSalarial)base.CloneObject();
			copia.funcionarios = new List<uint>(funcionarios);
			copia.ComplementoHistorico = new ComplementoHistorico(ComplementoHistorico.Itens);
			return copia;
		}

		/// <summary>Pela data da alteração e pela chave.</summary>
		public int CompareTo(object obj)
		{
			ReajusteSalarial outro = obj as ReajusteSalarial;
			if (outro == null)
				return 1;
			int c = Alteracao.CompareTo(outro.Alteracao);
			return c != 0 ? c : Codigo.CompareTo(outro.Codigo);
		}
	}
}
