/*
 * Describes the read-side shape of a transportadora record. It has flat registration fields (code,
 * CPF/CNPJ, names, contact data, status flags, category ids) plus nested sub-objects for
 * addresses, legal registrations, registration info, financial info, two extra-info blocks and
 * contacts. It extends ReadDtoBaseInfoPlus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Empresarial.Dtos.V1.CFRT;
using Radar.API.Model.Empresarial.Dados.CFRT;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora;

/// <summary>
/// As a record, it uses value equality, but the list and array members are compared by reference,
/// so two copies with equal list contents in different list objects are not equal.
/// </summary>
public record ReadTransportadoraDto : ReadDtoBaseInfoPlus
{
    /// <summary>
    /// MaxLength only declares limits; nothing here truncates or rejects values unless a validator
    /// runs the annotations.
    /// </summary>
    [MaxLength(10)]
    public string? Codigo { get; set; }
    [MaxLength(18)]
    public string? CpfCnpj { get; set; }
    public TipoPessoaDto TipoPessoa { get; set; }
    [MaxLength(28)]
    public string? Classificacao { get; set; }
    [MaxLength(28)]
    public string? ClassificacaoParalela { get; set; }
    [MaxLength(80)]
    public string? RazaoSocial { get; set; }
    [MaxLength(50)]
    public string? NomeFantasia { get; set; }
    public string? IdEmpresaGrupo { get; set; }
    [MaxLength(30)]
    public string? Contato { get; set; }
    [MaxLength(1000)]
    public string? Email { get; set; }
    [MaxLength(64)]
    public string? Homepage { get; set; }
    public bool Inativo { get; set; }
    /// <summary>
    /// DateOnly is not nullable, so an unset value reads as DateOnly.MinValue rather than null.
    /// </summary>
    public DateOnly AtivoInativoDesde { get; set; }
    public bool VendaBloqueada { get; set; }
    public CaracteristicasDto[]? Caracteristicas { get; set; }
    public string? IdCategoria1 { get; set; }
    public string? IdCategoria2 { get; set; }
    public string? IdCategoria3 { get; set; }

    public List<ReadEnderecoDto>? Enderecos { get; set; }
    public ReadInscricoesLegaisDto? InscricoesLegais { get; set; }
    public ReadInformacoesCadastraisDto? InformacoesCadastrais { get; set; }
    public ReadTransportadoraInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }
    public ReadInformacoesExtrasDto? InformacoesExtras { get; set; }
    public ReadTransportadoraInformacoesExtras2Dto? InformacoesExtras2 { get; set; }
    public List<ReadContatoDto>? Contatos { get; set; }
}
