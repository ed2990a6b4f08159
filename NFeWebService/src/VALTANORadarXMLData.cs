/*
 * Holds the state of one XML job as get/set properties: a document, an open file stream, file
 * info, a batch id and several numeric and boxed values. Disposing closes the stream if one is set
 * and clears the stream and document references. Every other value, including the file info, is
 * left as it is.
 */
using System;
using System.IO;
using System.Xml;

class VALTANORadarXMLData : IDisposable
{
    #region Porpriedades
    private XmlDocument _xmlDoc;

    public XmlDocument m_xmlDoc
    {
        get { return _xmlDoc; }
        set { _xmlDoc = value; }
    }

    private FileStream _fsArquivo;

    public FileStream m_fsArquivo
    {
        get { return _fsArquivo; }
        set { _fsArquivo = value; }
    }

    private FileInfo _fi;

    public FileInfo m_fi
    {
        get { return _fi; }
        set { _fi = value; }
    }

    private string _idLote;

    public string m_idLote
    {
        get { return _idLote; }
        set { _idLote = value; }
    }

    private string _base;

    public string m_Base
    {
        get { return _base; }
        set { _base = value; }
    }

    private ushort _PonteiroUsuario;

    public ushort m_PonteiroUsuario
    {
        get { return _PonteiroUsuario; }
        set { _PonteiroUsuario = value; }
    }

    private int _NumeroSessao;

    public int m_NumeroSessao
    {
        get { return _NumeroSessao; }
        set { _NumeroSessao = value; }
    }

    /// <summary>
    /// Typed as ValueType, so any struct is stored boxed, and readers must cast it back to its real
    /// type.
    /// </summary>
    private ValueType _PonteiroComercial;

    public ValueType m_PonteiroComercial
    {
        get { return _PonteiroComercial; }
        set { _PonteiroComercial = value; }
    }

    private ValueType _PonteiroRVI;

    public ValueType m_PonteiroRVI
    {
        get { return _PonteiroRVI; }
        set { _PonteiroRVI = value; }
    }

    private ulong _i64ChaveDmc;

    public ulong m_i64ChaveDmc
    {
        get { return _i64ChaveDmc; }
        set { _i64ChaveDmc = value; }
    }

    private ushort _iPonteiroFilial;

    public ushort m_iPonteiroFilial
    {
        get { return _iPonteiroFilial; }
        set { _iPonteiroFilial = value; }
    }

    private int _iIndiceFilial;

    public int m_iIndiceFilial
    {
        get { return _iIndiceFilial; }
        set { _iIndiceFilial = value; }
    }


    private ushort _iVersao;

    public ushort m_iVersao
    {
        get { return _iVersao; }
        set { _iVersao = value; }
    }

    #endregion



    // Methods
    public VALTANORadarXMLData()
    {
    }

    /// <summary>
    /// Both branches end in DisposeUnManaged, so the flag does not change what gets released.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DisposeManaged();
        }
        else
        {
            this.DisposeUnManaged();
        }
    }

    private void DisposeManaged()
    {
        this.DisposeUnManaged();
    }

    /// <summary>
    /// The null check makes a repeated call harmless, because after the first call the stream is
    /// null and only nulls are reassigned.
    /// </summary>
    private void DisposeUnManaged()
    {
        if (m_fsArquivo != null)
        {
            m_fsArquivo.Close();
        }
        this.m_xmlDoc = null;
        this.m_fsArquivo = null;
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Dispose(true) runs first, so cleanup finishes before finalization is suppressed.
        GC.SuppressFinalize(this);
    }
}
