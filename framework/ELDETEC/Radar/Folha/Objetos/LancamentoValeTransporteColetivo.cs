using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um lançamento de vales-transporte para vários empregados de uma vez, com observações; ao ser
	/// gravado, os seus vales passam aos lançamentos de cada empregado.
	/// </summary>
	[Serializable]
	public class LancamentoValeTransporteColetivo : LancamentoValeTransporteBase
	{
		private List<uint> funcionarios = new List<uint>();

		public LancamentoValeTransporteColetivo()
		{
		}

		public LancamentoValeTransporteColetivo(LancamentoValeTransporteColetivo outro)
			: base(outro)
		{
			Id = outro.Id;
			Observacoes = outro.Observacoes;
			funcionarios = new List<uint>(outro.funcionarios);
		}

		/// <summary>0 until the entry is saved.</summary>
		public uint Id { get; set; }

		public string Observacoes { get; set; } = string.Empty;

		/// <summary>The vouchers of fixed quantity.</summary>
		public IEnumerable<ValeTransporte> LancamentosFixo
		{
			get { return ValesTransporte.Where(v => v.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Fixo); }
		}

		/// <summary>The vouchers of a quantity per weekday.</summary>
		public IEnumerable<ValeTransporte> LancamentosVariavel
		{
			get { return ValesTransporte.Where(v => v.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Variavel); }
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		public void AdicionaFuncionario(uint[] ids)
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
			return new LancamentoValeTransporteColetivo(this);
		}
	}
}
