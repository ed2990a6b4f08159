using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma pessoa ou empresa responsável pelas declarações da empresa: pelo envio e pelas
	/// informações de cada uma, e a principal (uma só por declaração) de cada.
	/// </summary>
	[Serializable]
	public class Responsavel : WKObject
	{
		public Responsavel()
		{
		}

		/// <summary>Cópia que pode ser editada sem alterar o original (endereço e telefones inclusive).</summary>
		public Responsavel(Responsavel outro)
		{
			Id = outro.Id;
			Codigo = outro.Codigo;
			Nome = outro.Nome;
			TipoInscricao = outro.TipoInscricao;
			NumeroInscricao = outro.NumeroInscricao;
			Endereco = (Endereco)outro.Endereco.Clone();
			Telefone = (Telefone)outro.Telefone.Clone();
			Fax = (Telefone)outro.Fax.Clone();
			NomeContato = outro.NomeContato;
			EmailContato = outro.EmailContato;
			InscricaoContato = outro.InscricaoContato;
			NascimentoContato = outro.NascimentoContato;
			CoordenadorEstagio = outro.CoordenadorEstagio;
			ResponsavelEnvio = outro.ResponsavelEnvio;
			PrincipalResponsavelEnvio = outro.PrincipalResponsavelEnvio;
			ResponsavelInformacao = outro.ResponsavelInformacao;
			PrincipalResponsavelInformacao = outro.PrincipalResponsavelInformacao;
		}

		public uint Id { get; set; }

		public ushort Codigo { get; set; }

		public string Nome { get; set; } = string.Empty;

		public TipoInscricao TipoInscricao { get; set; }

		public string NumeroInscricao { get; set; } = string.Empty;

		public Endereco Endereco { get; set; } = new Endereco();

		public Telefone Telefone { get; set; } = new Telefone();

		public Telefone Fax { get; set; } = new Telefone();

		public string NomeContato { get; set; } = string.Empty;

		public string EmailContato { get; set; } = string.Empty;

		/// <summary>O CPF do contato.</summary>
		public string InscricaoContato { get; set; } = string.Empty;

		public DateTime NascimentoContato { get; set; }

		public bool CoordenadorEstagio { get; set; }

		/// <summary>As declarações que envia (as de que é o principal inclusive).</summary>
		public TipoDocumento ResponsavelEnvio { get; set; }

		public TipoDocumento PrincipalResponsavelEnvio { get; set; }

		/// <summary>As declarações de que presta as informações (as de que é o principal inclusive).</summary>
		public TipoDocumento ResponsavelInformacao { get; set; }

		public TipoDocumento PrincipalResponsavelInformacao { get; set; }

		/// <summary>As declarações que envia, para a lista.</summary>
		public string ResponsavelPorEnvio
		{
			get { return Descricoes(ResponsavelEnvio); }
		}

		/// <summary>As declarações de que presta as informações, para a lista.</summary>
		public string ResponsavelPorInformacao
		{
			get { return Descricoes(ResponsavelInformacao); }
		}

		private static string Descricoes(TipoDocumento documentos)
		{
			List<string> descricoes = new List<string>();
			foreach (TipoDocumento tipo in Enum.GetValues(typeof(TipoDocumento)).Cast<TipoDocumento>().Distinct())
			{
				if (tipo != TipoDocumento.Nenhum && documentos.HasFlag(tipo))
					descricoes.Add(tipo.GetDescricao());
			}
			return string.Join(", ", descricoes.ToArray());
		}

		/// <summary>Um responsável já gravado é o mesmo que outra cópia sua (mesmo Id).</summary>
		public override bool Equals(object obj)
		{
			Responsavel outro = obj as Responsavel;
			if (outro == null || Id == 0 || outro.Id == 0)
				return ReferenceEquals(this, obj);
			return Id == outro.Id;
		}

		public override int GetHashCode()
		{
			return Id == 0 ? base.GetHashCode() : Id.GetHashCode();
		}
	}
}
