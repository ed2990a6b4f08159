/*
 * Four classes hold one debit/credit posting each as plain strings: debit and credit account
 * access code, third party and cost centre, plus valorDoLancamento and historico. Every field
 * starts as an empty string. The classes share no base type and are not linked to one another.
 * Three internal structs declare fixed 432-byte sequential blocks that each name only one 64-bit
 * field.
 */
using System;

public class AtributosCobrancaPagueVelozNet {
    /// <summary>
    /// valorDoLancamento is a string like the rest, so nothing here checks that the amount is
    /// numeric or how it is formatted.
    /// </summary>
    public string contaDebitoCodigoAcesso;
    public string contaDebitoTerceiro;
    public string contaDebitoCCusto;
    public string contaCreditoCodigoAcesso;
    public string contaCreditoTerceiro;
    public string contaCreditoCCusto;
    public string valorDoLancamento;
    public string historico;

    public AtributosCobrancaPagueVelozNet() {
        // All eight fields get the same empty string, so none is null after construction. Code
        // that looks for an unset field must therefore compare with empty, not null.
        var z = "";
        this.contaDebitoCodigoAcesso      = z;
        this.contaDebitoTerceiro          = z;
        this.contaDebitoCCusto            = z;
        this.contaCreditoCodigoAcesso     = z;
        this.contaCreditoTerceiro         = z;
        this.contaCreditoCCusto           = z;
        this.valorDoLancamento            = z;
        this.historico                    = z;
    }
}

public class AtributosCobrancaOfficialBankNet {
    /// <summary>
    /// These are the same eight fields and defaults as AtributosCobrancaPagueVelozNet. With no
    /// shared base, a field added or renamed there must be repeated here and in the two classes
    /// below.
    /// </summary>
    public string contaDebitoCodigoAcesso;
    public string contaDebitoTerceiro;
    public string contaDebitoCCusto;
    public string contaCreditoCodigoAcesso;
    public string contaCreditoTerceiro;
    public string contaCreditoCCusto;
    public string valorDoLancamento;
    public string historico;

    public AtributosCobrancaOfficialBankNet() {
        var z = "";
        this.contaDebitoCodigoAcesso      = z;
        this.contaDebitoTerceiro          = z;
        this.contaDebitoCCusto            = z;
        this.contaCreditoCodigoAcesso     = z;
        this.contaCreditoTerceiro         = z;
        this.contaCreditoCCusto           = z;
        this.valorDoLancamento            = z;
        this.historico                    = z;
    }
}

public class AtributosTituloPagueVelozNet {
    /// <summary>
    /// These are the same fields and empty-string defaults as the two Cobranca classes.
    /// </summary>
    public string contaDebitoCodigoAcesso;
    public string contaDebitoTerceiro;
    public string contaDebitoCCusto;
    public string contaCreditoCodigoAcesso;
    public string contaCreditoTerceiro;
    public string contaCreditoCCusto;
    public string valorDoLancamento;
    public string historico;

    public AtributosTituloPagueVelozNet() {
        var z = "";
        this.contaDebitoCodigoAcesso      = z;
        this.contaDebitoTerceiro          = z;
        this.contaDebitoCCusto            = z;
        this.contaCreditoCodigoAcesso     = z;
        this.contaCreditoTerceiro         = z;
        this.contaCreditoCCusto           = z;
        this.valorDoLancamento            = z;
        this.historico                    = z;
    }
}

public class AtributosTituloOfficialBankNet {
    public string contaDebitoCodigoAcesso;
    public string contaDebitoTerceiro;
    public string contaDebitoCCusto;
    public string contaCreditoCodigoAcesso;
    public string contaCreditoTerceiro;
    public string contaCreditoCCusto;
    public string valorDoLancamento;
    public string historico;

    public AtributosTituloOfficialBankNet() {
        var z = "";
        this.contaDebitoCodigoAcesso      = z;
        this.contaDebitoTerceiro          = z;
        this.contaDebitoCCusto            = z;
        this.contaCreditoCodigoAcesso     = z;
        this.contaCreditoTerceiro         = z;
        this.contaCreditoCCusto           = z;
        this.valorDoLancamento            = z;
        this.historico                    = z;
    }
}

/// <summary>
/// Size = 432 makes the struct 432 bytes long, although dco names only the first 8. The remaining
/// bytes have no managed field and can only be reached as raw memory.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(
     System.Runtime.InteropServices.LayoutKind.Sequential, Size = 432)]
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal struct VALTANOIntegracaoMovimentoContasReceberTitulo
{
    private Int64 dco;
}

/// <summary>
/// This struct has the same fixed 432-byte layout as the struct above; dcr names only its first 8
/// bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(
     System.Runtime.InteropServices.LayoutKind.Sequential, Size = 432)]
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal struct VALTANOSistemaIntegracaoContasReceberTituloOfficialBank
{
    private Int64 dcr;
}

/// <summary>
/// This struct has the same 432-byte layout again; dcs names only its first 8 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(
     System.Runtime.InteropServices.LayoutKind.Sequential, Size = 432)]
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal struct VALTANOSistemaIntegracaoContasReceberTituloPagueVeloz
{
    private Int64 dcs;
}
