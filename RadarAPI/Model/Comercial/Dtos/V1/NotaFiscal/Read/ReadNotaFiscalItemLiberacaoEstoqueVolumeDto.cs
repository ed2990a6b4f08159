/*
 * Holds an Id and a Descricao as plain settable strings.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemLiberacaoEstoqueVolumeDto
{
    public string Id { get; set; }
    public string Descricao { get; set; }
}
