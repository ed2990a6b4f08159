using System;
using System.Runtime.InteropServices;
using OBTANOR.FENSAVIA;
using System.ServiceModel;
using System.Diagnostics;

namespace OBTANOR
{
    /// <summary>
    /// COM-visible entry point. Each call reuses one cached service client, and it keeps that
    /// client only while the same URL is passed in.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2565E78B-6EF6-42DA-B40E-54ACB00B49DC")]
    public class CAcessoWebServices: IAcessoWebServices
    {
        /// <summary>
        /// URL the cached client was built for. It is empty whenever no usable client exists.
        /// </summary>
        string m_sURLFENSAVIA;
        OBTANOR.FENSAVIA.EjbAsWebserviceScdServiceBeanClient m_clienteFENSAVIA;

        public CAcessoWebServices()
        {
        }
        /*!
        * \fn  Inserir(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProduto);
        * \brief Chama o web service da FENSAVIA inserir.
        * \param sURL Define a url que será utilizada na chamada do web service.
        * \param regProduto Define o objeto utilizado na chamada do web service.
        * \param sErro Caso ocorrera algum erro o mesmo será retornado em sErro.
        * \return sErro Caso ocorrera algum erro o mesmo será retornado em sErro.
        */
        public UInt32 Inserir(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProduto)
        {
            // Assigned first because the out parameter must be set on every return path.
            sErro = string.Empty;
            // A nonzero code from CarregaFensavia is passed through as it stands: 1 for a bad
            // address, 2 for an empty URL, 4 for a failed key.
            UInt32 iErro = CarregaFensavia(sURL, out sErro);
            if (iErro != 0)
            {
                return iErro;
            }

            bool bRetorno = false;
            // Attempt counter: 3 attempts at most, with the pause skipped before the first one.
            int i = 3;
            do
            {
                if (i != 3)
                {
                    // One second between attempts, so three failures block the caller for about
                    // two seconds plus the time of the calls.
                    System.Threading.Thread.Sleep(1000);
                }
                try
                {
                    // Fixed-size char arrays arrive padded with NULs, so the trailing NULs are
                    // trimmed before sending. Codigo_Nivel1 and Codigo_Nivel2 are never sent, and
                    // 0 goes in their numeric slots. A null array in the record throws here and
                    // counts as a failed attempt.
                    bRetorno = m_clienteFENSAVIA.inserir(0,
                        (new string(regProduto.Classificacao_Nivel1)).TrimEnd('\0'),
                        (new string(regProduto.Descricao_Nivel1)).TrimEnd('\0'),
                        (new string(regProduto.Nome_Nivel1)).TrimEnd('\0'),
                        0,
                        (new string(regProduto.Classificacao_Nivel2)).TrimEnd('\0'),
                        (new string(regProduto.Descricao_Nivel2)).TrimEnd('\0'),
                        (new string(regProduto.Nome_Nivel2)).TrimEnd('\0'),
                        (new string(regProduto.Codigo_Nivel3)).TrimEnd('\0'),
                        (new string(regProduto.Classificacao_Nivel3)).TrimEnd('\0'),
                        (new string(regProduto.Descricao_Nivel3)).TrimEnd('\0'),
                        (new string(regProduto.Nome_Nivel3)).TrimEnd('\0'),
                        (new string(regProduto.UnidadeMedida)).TrimEnd('\0'),
                        (new string(regProduto.bInativo)).TrimEnd('\0'));
                }
                catch(Exception e)
                {
                    // Exceptions are traced and a faulted client is rebuilt, so a fault and a
                    // false reply both lead to another attempt.
                    System.Diagnostics.Trace.WriteLine(e.Message);
                    iErro = CarregaFensavia(sURL, out sErro);
                    if (iErro != 0)
                    {
                        return iErro;
                    }
                }

                if (bRetorno)
                {
                    break;
                }
            }
            while (--i > 0);

            if (!bRetorno)
            {
                sErro = "Erro nas três tentativas feitas no método inserir da FENSAVIA";
                // Code 3 means every attempt failed, whether by exception or by a false reply.
                return 3;
            }
            return 0;
        }
        /*!
        * \fn  Alterar(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoDe, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoPara);
        * \brief Chama o web service da FENSAVIA alterar. Esse método chama duas vezes o web service. Na primeira chamada são enviados os dados de regProdutoDe, na segunda chamada
        * são enviados os dados de regProdutoPara.
        * \param sURL Define a url que será utilizada na chamada do web service.
        * \param regProdutoDe Define o objeto utilizado na primeira chamada do web service.
        * \param regProdutoPara Define o objeto utilizado na segunda chamada do web service.
        * \param sErro Caso ocorrera algum erro o mesmo será retornado em sErro.
        * \return sErro Caso ocorrera algum erro o mesmo será retornado em sErro.
        */
        public UInt32 Alterar(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoDe, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoPara)
        {
            sErro = string.Empty;
            UInt32 iErro = CarregaFensavia(sURL, out sErro);
            if (iErro != 0)
            {
                return iErro;
            }

            bool bRetorno = false;
            int i = 3;
            do
            {
                if (i != 3)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                try
                {
                    // Same field mapping and trimming as Inserir, here using the regProdutoDe
                    // record.
                    bRetorno = m_clienteFENSAVIA.alterar(0,
                        (new string(regProdutoDe.Classificacao_Nivel1)).TrimEnd('\0'),
                        (new string(regProdutoDe.Descricao_Nivel1)).TrimEnd('\0'),
                        (new string(regProdutoDe.Nome_Nivel1)).TrimEnd('\0'),
                        0,
                        (new string(regProdutoDe.Classificacao_Nivel2)).TrimEnd('\0'),
                        (new string(regProdutoDe.Descricao_Nivel2)).TrimEnd('\0'),
                        (new string(regProdutoDe.Nome_Nivel2)).TrimEnd('\0'),
                        (new string(regProdutoDe.Codigo_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoDe.Classificacao_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoDe.Descricao_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoDe.Nome_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoDe.UnidadeMedida)).TrimEnd('\0'),
                        (new string(regProdutoDe.bInativo)).TrimEnd('\0'));
                }
                catch(Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.Message);
                    iErro = CarregaFensavia(sURL, out sErro);
                    if (iErro != 0)
                    {
                        return iErro;
                    }
                }

                if (bRetorno)
                {
                    break;
                }
            }
            while (--i > 0);
            if (!bRetorno)
            {
                sErro = "Erro nas três tentativas feitas no método alterar da FENSAVIA (primeira chamada)";
                // Returns before the second call, so regProdutoPara is never sent unless the first
                // call succeeded.
                return 3;
            }

            // Both values are reset so that the second call gets its own full three attempts.
            bRetorno = false;
            i = 3;
            do
            {
                if (i != 3)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                try
                {
                    bRetorno = m_clienteFENSAVIA.alterar(0,
                        (new string(regProdutoPara.Classificacao_Nivel1)).TrimEnd('\0'),
                        (new string(regProdutoPara.Descricao_Nivel1)).TrimEnd('\0'),
                        (new string(regProdutoPara.Nome_Nivel1)).TrimEnd('\0'),
                        0,
                        (new string(regProdutoPara.Classificacao_Nivel2)).TrimEnd('\0'),
                        (new string(regProdutoPara.Descricao_Nivel2)).TrimEnd('\0'),
                        (new string(regProdutoPara.Nome_Nivel2)).TrimEnd('\0'),
                        (new string(regProdutoPara.Codigo_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoPara.Classificacao_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoPara.Descricao_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoPara.Nome_Nivel3)).TrimEnd('\0'),
                        (new string(regProdutoPara.UnidadeMedida)).TrimEnd('\0'),
                        (new string(regProdutoPara.bInativo)).TrimEnd('\0'));
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.Message);
                    iErro = CarregaFensavia(sURL, out sErro);
                    if (iErro != 0)
                    {
                        return iErro;
                    }
                }

                if (bRetorno)
                {
                    break;
                }
            }
            while (--i > 0);
            if (!bRetorno)
            {
                // At this point the first call has already succeeded on the service. A failure
                // here leaves only the first change applied.
                sErro = "Erro nas três tentativas feitas no método alterar da FENSAVIA (segunda chamada)";
                return 3;
            }
            return 0;
        }
        /*!
        * \fn  CarregaFensavia(string sURL, out string sErro);
        * \brief Carrega as propriedades principais do web service.
        * \param sURL Define a url que será utilizada na chamada do web service.
        * \param sErro Caso ocorera algum erro o mesmo será retornado em sErro.
        * \return uint Caso não ocorra nenhum erro será retornado 0.
        * \return sErro Caso ocorera algum erro o mesmo será retornado em sErro.
        */
        private uint CarregaFensavia(string sURL, out string sErro)
        {
            // Returns 0 on success, or 1, 2 or 4, with the message in sErro.
            sErro = string.Empty;
            // A different URL or a faulted channel discards the cached client, so a new client is
            // built and the key is sent again.
            if (m_sURLFENSAVIA != sURL || (m_clienteFENSAVIA != null && m_clienteFENSAVIA.State == CommunicationState.Faulted))
            {
                if (m_clienteFENSAVIA != null)
                {
                    m_clienteFENSAVIA.Abort();
                }
                m_clienteFENSAVIA = null;
                m_sURLFENSAVIA = string.Empty;
            }
            if (m_clienteFENSAVIA == null)
            {
                // A null URL does not equal the empty string, so null goes on to the Uri
                // constructor, which throws, and the method returns code 1.
                if (sURL != string.Empty)
                {

                    try
                    {
                        System.Uri uriFENSAVIA = new System.Uri(sURL);
                        // An https URL needs transport security on the binding. Any other scheme
                        // is sent with no security.
                        System.ServiceModel.BasicHttpSecurityMode modoSeguranca =
                            string.Equals(uriFENSAVIA.Scheme, System.Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase)
                                ? System.ServiceModel.BasicHttpSecurityMode.Transport
                                : System.ServiceModel.BasicHttpSecurityMode.None;
                        m_clienteFENSAVIA = new EjbAsWebserviceScdServiceBeanClient(new System.ServiceModel.BasicHttpBinding(modoSeguranca),
                                    new System.ServiceModel.EndpointAddress(uriFENSAVIA));
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Trace.WriteLine(e.Message);
                    }

                    if (m_clienteFENSAVIA == null)
                    {
                        sErro = string.Format("Erro ao conectar no servidor da FENSAVIA ({0})", sURL);
                        Trace.WriteLine(sErro);
                        return 1;
                    }
                }
                else
                {
                    sErro = "Erro ao conectar no servidor da FENSAVIA URL vazia";
                    Trace.WriteLine(sErro);
                    m_clienteFENSAVIA = null;
                    return 2;
                }
                // The URL is recorded before the key is sent. After a key failure (code 4), the
                // client is discarded, so the next call builds a new one and sends the key again.
                m_sURLFENSAVIA = sURL;
                try
                {
                    // The key is sent once per client, before any inserir or alterar call goes out
                    // on it.
                    m_clienteFENSAVIA.chaveSeguranca("<CHAVE_SEGURANCA>");
                }
                catch (Exception e)
                {
                    sErro = "Erro ao enviar chave de segurança";
                    Trace.WriteLine(sErro + "\n" + e.Message);
                    m_clienteFENSAVIA.Abort();
                    m_clienteFENSAVIA = null;
                    m_sURLFENSAVIA = string.Empty;
                    return 4;

                }
            }
            return 0;
        }
    }
}
