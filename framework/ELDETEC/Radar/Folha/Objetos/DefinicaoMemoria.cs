using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A calculation memory of the non-automated payroll (FPMemoria): a name that rules name (their
	/// file's), a description and the pay sheet values that it gathers, each once. Only a custom
	/// memory (one of the company's, as every new one) is changed; AcumuladorComposicao marks it as
	/// an accumulator for the composition of values.
	/// </summary>
	public class DefinicaoMemoria : WKObject
	{
		private List<TipoValorInformacaoFolha> tiposValores = new List<TipoValorInformacaoFolha>();

		public DefinicaoMemoria()
		{
			Personalizada = true;
		}

		/// <summary>A copy whose values can be changed without changing the original's.</summary>
		public DefinicaoMemoria(DefinicaoMemoria outra)
		{
			Id = outra.Id;
			Nome = outra.Nome;
			Descricao = outra.Descricao;
			Personalizada = outra.Personalizada;
			AcumuladorComposicao = outra.AcumuladorComposicao;
			tiposValores = new List<TipoValorInformacaoFolha>(outra.tiposValores);
		}

		public ushort Id { get; set; }

		public string Nome { get; set; }

		public string Descricao { get; set; }

		public bool Personalizada { get; set; }

		public bool AcumuladorComposicao { get; set; }

		public TipoValorInformacaoFolha[] GetTiposValores()
		{
			return tiposValores.ToArray();
		}

		public void AdicionaTipoValor(TipoValorInformacaoFolha tipo)
		{
			if (tipo == TipoValorInformacaoFolha.Nenhum)
				throw new WKConsistenciaException("O nome do valor não pode ser '(Nenhum)'");
			if (tiposValores.Contains(tipo))
				throw new WKConsistenciaException("A memória já possui um valor com este nome.");
			tiposValores.Add(tipo);
		}

		public void RemoveTipoValor(TipoValorInformacaoFolha tipo)
		{
			if (!tiposValores.Remove(tipo))
				throw new WKConsistenciaException("A memória não possui este valor.");
		}

		protected override object CloneObject()
		{
			return new DefinicaoMemoria(this);
		}

		public override string ToString()
		{
			return Nome;
		}
	}
}
