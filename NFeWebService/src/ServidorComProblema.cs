/// <summary>
/// Plain holder pairing the latest CNFSAUTOException with the integer dwUltimaTentativa. Both
/// properties only read or write their backing field without checks, and they start as null and
/// zero.
/// </summary>
internal class ServidorComProblema
{
    private CNFSAUTOException m_excUltimaExc;
    private int m_dwUltimaTentativa;

    public ServidorComProblema()
    {
    }

    public CNFSAUTOException exception
    {
        get
        {
            return this.m_excUltimaExc;
        }
        set
        {
            this.m_excUltimaExc = value;
        }
    }

    public int dwUltimaTentativa
    {
        get
        {
            return this.m_dwUltimaTentativa;
        }
        set
        {
            this.m_dwUltimaTentativa = value;
        }
    }
}
