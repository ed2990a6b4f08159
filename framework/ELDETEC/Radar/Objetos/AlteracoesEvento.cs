using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A version of the system pay-item table: its number, description, responsible, system
	/// version, comment and creation date, with the list of changes (AlteracaoEvento) that it
	/// makes to the table's items.
	/// </summary>
	public class AlteracoesEvento
	{
		private List<AlteracaoEvento> alteracoes = new List<AlteracaoEvento>();

		public AlteracoesEvento()
		{
		}

		public AlteracoesEvento(AlteracoesEvento outro)
		{
			Id = outro.Id;
			VersaoTabelaEventos = outro.VersaoTabelaEventos;
			Descricao = outro.Descricao;
			Responsavel = outro.Responsavel;
			VersaoRadar = outro.VersaoRadar;
			Comentario = outro.Comentario;
			DataCriacao = outro.DataCriacao;
			alteracoes = new List<AlteracaoEvento>(outro.alteracoes);
		}

		public ushort Id { get; set; }

		public ushort VersaoTabelaEventos { get; set; }

		public string Descricao { get; set; }

		public string Responsavel { get; set; }

		public string VersaoRadar { get; set; }

		public string Comentario { get; set; }

		public DateTime DataCriacao { get; set; }

		public AlteracaoEvento[] GetAlteracoesEvento()
		{
			return alteracoes.ToArray();
		}

		public void AdicionaAlteracaoEvento(AlteracaoEvento alteracao)
		{
			AdicionaAlteracaoEvento(-1, alteracao);
		}

		/// <summary>
		/// Adds the change (indice -1) or puts it in place of the one at indice. A change needs the
		/// item it changes, and an item takes one change of each kind per version.
		/// </summary>
		public void AdicionaAlteracaoEvento(int indice, AlteracaoEvento alteracao)
		{
			if (alteracao == null)
				throw new WKConsistenciaException("A alteração deve ser informada.");
			if (alteracao.IdPadrao == 0)
				throw new WKConsistenciaException("O Id Padrão do evento deve ser informado.");
			for (int i = 0; i < alteracoes.Count; i++)
			{
				if (i != indice && alteracoes[i].IdPadrao == alteracao.IdPadrao && alteracoes[i].TipoAlteracao == alteracao.TipoAlteracao)
					throw new WKConsistenciaException(string.Format("Já existe uma alteração de {0} para o evento de Id Padrão {1}.", EnumHelper.GetDescricao(alteracao.TipoAlteracao), alteracao.IdPadrao));
			}
			if (indice < 0)
				alteracoes.Add(alteracao);
			else if (indice < alteracoes.Count)
				alteracoes[indice] = alteracao;
			else
				throw new WKConsistenciaException("A alteração a alterar não foi encontrada.");
		}

		public void RemoveAlteracaoEvento(int indice)
		{
			if (indice < 0 || indice >= alteracoes.Count)
				throw new WKConsistenciaException("Selecione a alteração a remover.");
			alteracoes.RemoveAt(indice);
		}
	}
}
