/*
 * Lists the kinds of change that can be applied to an item of the system pay-item table, each with
 * a Description text for display. Only the four aliases have explicit values, so every other
 * member is numbered by its position among the non-alias members, starting at 0. Inserting or
 * moving a member shifts the number of every member after it.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The kind of a change to an item of the system pay-item table (AlteracaoEvento): the field
	/// it changes and, for lists, whether it adds to them or takes from them.
	/// </summary>
	public enum TipoAlteracao
	{
		[Description("Código")] Codigo,
		[Description("Descrição")] Descricao,
		/// <summary>
		/// Each Adicionar member is directly followed by its Remover counterpart, so the pair holds
		/// consecutive values (2 and 3 here).
		/// </summary>
		[Description("Adicionais - Adicionar")] IdsAdicionaisAdicionar,
		[Description("Adicionais - Remover")] IdsAdicionaisRemover,
		[Description("Média")] IdMedia,
		[Description("Inativo")] Inativo,
		[Description("Reativo")] Reativo,
		[Description("Regra")] Regra,
		[Description("Tipo Evento")] TipoEvento,
		[Description("Valor")] Valor,
		[Description("Acumulador - Adicionar")] AcumuladorAdicionar,
		[Description("Acumulador - Remover")] AcumuladorRemover,
		[Description("Situação Base - Adicionar")] SituacaoBaseAdicionar,
		[Description("Situação Base - Remover")] SituacaoBaseRemover,
		[Description("Base de Cálculo - Adicionar")] BaseCalculoAdicionar,
		[Description("Base de Cálculo - Remover")] BaseCalculoRemover,
		[Description("Vínculos - Adicionar")] IdVinculoAdicionar,
		[Description("Vínculos - Remover")] IdVinculoRemover,
		[Description("Desconsiderar Vínculos Selecionados")] DesconsiderarVinculo,
		[Description("Desconsiderar Situações Selecionadas")] DesconsiderarSituacao,
		[Description("Desconsiderar Tipos Folha Selecionados")] DesconsiderarTipoFolha,
		/// <summary>
		/// DesconsiderarVinculo through DesconsiderarTipoSalario are 18 to 21, and those are the
		/// values the four aliases below reuse.
		/// </summary>
		[Description("Desconsiderar Tipos Salário Selecionados")] DesconsiderarTipoSalario,
		// ElvoVan's main window names the same four "Desconsiderar Selecionados" changes, in the same order, so.
		[Description("Desconsiderar Vínculos Selecionados")] DesconsiderarDecimoTerceiro = DesconsiderarVinculo,
		/// <summary>
		/// Two names share each of these values, so Enum.ToString or GetName may return either name
		/// for 19, and Enum.GetValues reports the value twice.
		/// </summary>
		[Description("Desconsiderar Situações Selecionadas")] DesconsiderarFerias = DesconsiderarSituacao,
		[Description("Desconsiderar Tipos Folha Selecionados")] DesconsiderarRescisao = DesconsiderarTipoFolha,
		[Description("Desconsiderar Tipos Salário Selecionados")] DesconsiderarRescisaoProporcionalizacao = DesconsiderarTipoSalario,
		/// <summary>
		/// Numbering resumes from DesconsiderarTipoSalario (21), so SituacaoAdicionar is 22.
		/// </summary>
		[Description("Situações - Adicionar")] SituacaoAdicionar,
		[Description("Situações - Remover")] SituacaoRemover,
		[Description("Proporcionalidade - Adicionar")] ProporcionalizacaoHorasCalculadasAdicionar,
		[Description("Proporcionalidade - Remover")] ProporcionalizacaoHorasCalculadasRemover,
		[Description("Folhas - Adicionar")] FolhaAdicionar,
		[Description("Folhas - Remover")] FolhaRemover,
		[Description("Salários - Adicionar")] SalarioAdicionar,
		[Description("Salários - Remover")] SalarioRemover,
		[Description("Novo Evento")] NovoEvento,
		[Description("Inutilizado")] Inutilizado,
		[Description("Tipo Horas")] TipoListaHoras,
		[Description("Desconsiderar na Provisão")] DesconsiderarProvisao,
		/// <summary>
		/// At 34 this is the highest value. A member appended after it takes 35 and leaves every
		/// existing number unchanged.
		/// </summary>
		[Description("Desconsiderar no Recibo de Pagamento")] DesconsiderarReciboPagamento
	}
}
