/*
 * Carries one setting, the count of bases processed in parallel, as text.
 */
using System;

internal class ParametrosMineradorNet
{
    public String QuantidadeBasesEmParalelo;
}
