using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An information of an employee's pay sheet in a calculation: its kind and its values, one per kind of value.</summary>
	[Serializable]
	public class FolhaFuncionarioInfo
	{
		private readonly List<ValorFolhaFuncionario> valores = new List<ValorFolhaFuncionario>();

		public uint IdCalculo { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public uint IdFuncionario { get; set; }

		public TipoInformacaoFolha TipoInformacao { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public ValorFolhaFuncionario[] GetValores()
		{
			return valores.ToArray();
		}

		public decimal GetValor(TipoValorInformacaoFolha tipo)
		{
			return valores.Where(v => v.Tipo == tipo).Sum(v => v.Valor);
		}

		/// <summary>Adds the value to the one of its kind (a new kind joins the list).</summary>
		public void AdicionaValorInformacao(ValorFolhaFuncionario valor)
		{
			ValorFolhaFuncionario existente = valores.FirstOrDefault(v => v.Tipo == valor.Tipo);
			if (existente != null)
				existente.Valor += valor.Valor;
			else
				valores.Add(new ValorFolhaFuncionario(valor.Tipo, valor.Valor));
		}

		public void AdicionaValorInformacao(ValorFolhaFuncionario[] valores)
		{
			foreach (ValorFolhaFuncionario valor in valores)
				AdicionaValorInformacao(valor);
		}
	}
}
