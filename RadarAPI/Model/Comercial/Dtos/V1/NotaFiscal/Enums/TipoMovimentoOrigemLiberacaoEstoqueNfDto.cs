/*
 * DTO copy of TipoMovimentoOrigemLiberacaoEstoqueNf with the same members in the same order, so
 * both have the values 0 to 3.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

public enum TipoMovimentoOrigemLiberacaoEstoqueNfDto { NotaFiscal, Pedido, Romaneio, Apontamento }
