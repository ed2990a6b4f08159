/*
 * Five blittable structs whose sizes are fixed by StructLayout, from 32 to 7336 bytes. Each
 * declares only a private short, so the Size argument alone sets how much memory an instance
 * spans.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 1192)]
internal struct tagREG_FILTRO_MDFE_EMISSAO_NFSNFEPS
{
	private short reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct tagREG_GRAVA_STATUS_MDE_PROTOCOLO_NFSNFEPS
{
	private short reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 560)]
internal struct tagREG_MDFE_EMISSAO_NFSNFEPS
{
	private short reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct tagREG_NFSE_GERARNFSE_IN
{
	private short reserved;
}

[StructLayout(LayoutKind.Sequential, Size = 7336)]
internal struct tagREG_NFSE_GERARNFSE_OUT
{
	private short reserved;
}
