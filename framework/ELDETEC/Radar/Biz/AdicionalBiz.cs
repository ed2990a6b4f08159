using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Regras dos adicionais da empresa: código e descrição obrigatórios, código único, e bases de
	/// cálculo só para valores que incidem sobre elas (percentual e pontos).
	/// </summary>
	public class AdicionalBiz : BaseBiz
	{
		public AdicionalBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Adicional[] Busca()
		{
			return AdicionalDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// O adicional com o id, ou null.
		/// </summary>
		public Adicional Le(ushort id)
		{
			return Busca().FirstOrDefault(a => a.Id == id);
		}

		/// <summary>
		/// O adicional com o código, ou null.
		/// </summary>
		public Adicional Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(a => a.Codigo == codigo);
		}

		/// <summary>
		/// Um a mais que o maior código em uso (1 quando não há nenhum).
		/// </summary>
		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(a => a.Codigo), "O limite de códigos de adicionais foi atingido.");
		}

		/// <summary>
		/// Valida e grava; um adicional novo recebe seu Id.
		/// </summary>
		public void Grava(ref Adicional adicional)
		{
			if (adicional == null)
				throw new ArgumentNullException("adicional");

			if (adicional.Codigo == 0)
				throw new WKConsistenciaException("O código deve ser informado.");
			adicional.Descricao = (adicional.Descricao ?? string.Empty).Trim();
			if (adicional.Descricao.Length == 0)
				throw new WKConsistenciaException("A descrição deve ser informada.");

			ushort id = adicional.Id;
			ushort codigo = adicional.Codigo;
			Adicional mesmoCodigo = Busca().FirstOrDefault(a => a.Id != id && a.Codigo == codigo);
			if (mesmoCodigo != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o adicional {1}.", codigo, mesmoCodigo.Descricao));

			// Uma quantia não incide sobre bases.
			if (adicional.TipoValor == TipoValor.Decimal)
				adicional.LimpaItensComposicaoValor();

			AdicionalDataService.Instance.Grava(Empresa, ref adicional);
		}

		public void Exclui(Adicional adicional)
		{
			AdicionalDataService.Instance.Exclui(Empresa, adicional.Id);
		}
	}
}
