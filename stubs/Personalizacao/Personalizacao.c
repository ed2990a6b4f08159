/*
 * Stand-in for Personalizacao.dll, the native library of the personalization data that
 * ZALBETIAPersonalizacao (part 172) asks whether it runs as a debug build (_wkldp_ehDebug)
 * before checking a signature. No part or registry holds it. It answers "not debug", always,
 * so the signature check (Personalizacao.ValidaAssinatura) is never skipped.
 * Built by 172_ZALBETIAPersonalizacao/ZALBETIAPersonalizacao.csproj as libPersonalizacao.so.
 */
int _wkldp_ehDebug(void)
{
	return 0;
}
