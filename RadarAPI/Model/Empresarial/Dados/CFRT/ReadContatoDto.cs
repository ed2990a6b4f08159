/*
 * Contact record with a length cap on most text fields via MaxLength annotations, which
 * DataAnnotations validation checks against the string length.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dados.CFRT;

public class ReadContatoDto
{
    [MaxLength(20)]
    public string Codigo { get; set; }
    [MaxLength(64)]
    public string Email { get; set; }
    [MaxLength(50)]
    public string Nome { get; set; }
    [MaxLength(40)]
    public string? Endereco { get; set; }
    [MaxLength(30)]
    public string? Departamento { get; set; }
    [MaxLength(30)]
    public string? Funcao { get; set; }
    [MaxLength(30)]
    public string? Complemento { get; set; }
    [MaxLength(60)]
    public string? Bairro { get; set; }
    [MaxLength(10)]
    public string? Cep { get; set; }
    /// <summary>
    /// Street number kept as a number; SemNumero below is a separate flag, so both fields carry the
    /// meaning together.
    /// </summary>
    public long Numero { get; set; }
    /// <summary>
    /// The only text field here with no MaxLength cap.
    /// </summary>
    public string? IdMunicipio { get; set; }
    [MaxLength(4)]
    public string? TelefoneDDD { get; set; }
    [MaxLength(20)]
    public string? TelefoneNumero { get; set; }
    [MaxLength(4)]
    public string? FaxDDD { get; set; }
    [MaxLength(20)]
    public string? FaxNumero { get; set; }
    /// <summary>
    /// Not nullable, so an absent birth date reads as DateOnly.MinValue.
    /// </summary>
    public DateOnly DataNascimento { get; set; }
    public bool SemNumero { get; set; }
}
