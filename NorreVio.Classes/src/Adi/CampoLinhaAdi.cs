/*
 * Reads the fields of one pipe-separated layout field line on demand. Each property splits Linha
 * into runs of non-pipe characters and picks one by position. When the line has too few fields it
 * returns 0, an empty string or false. Nothing is cached, so every read splits the line again and
 * reflects the current Linha.
 */
using System;
using System.Text.RegularExpressions;

namespace NorreVio.Classes.Adi
{
    public class CampoLinhaAdi : LinhaAdi
    {


        #region Constructors
        public CampoLinhaAdi(String sLinha)
        {
            Linha = sLinha;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Field index 1. Example: "C|10|Nome|1|20" splits into C, 10, Nome, 1 and 20, giving
        /// Memoria 10, Descricao "Nome", NumTipoLinha 1 and Tamanho 20. Two adjacent pipes yield no
        /// match, so later fields move down one index. A non-numeric field makes Int32.Parse throw.
        /// </summary>
        public Int32 Memoria
        {
            get
            {
                Regex strSplitter = new Regex(@"([^|])+");
                MatchCollection strSplitterColl = strSplitter.Matches(Linha);
                if (strSplitterColl.Count > 1)
                    return Int32.Parse(strSplitterColl[1].Value);
                else
                    return 0;
            }
        }

        public String Descricao
        {
            get
            {
                Regex strSplitter = new Regex(@"([^|])+");
                MatchCollection strSplitterColl = strSplitter.Matches(Linha);
                if (strSplitterColl.Count > 2)
                    return strSplitterColl[2].Value;
                else
                    return @"";
            }
        }

        public Int32 Tamanho
        {
            get
            {
                Regex strSplitter = new Regex(@"([^|])+");
                MatchCollection strSplitterColl = strSplitter.Matches(Linha);
                if (strSplitterColl.Count > 4)
                    return Int32.Parse(strSplitterColl[4].Value);
                else
                    return 0;
            }
        }

        /// <summary>
        /// True only when a seventh field exists and parses to 0. A missing field means not
        /// mandatory, and a non-numeric one throws.
        /// </summary>
        public Boolean Obrigatorio
        {
            get
            {
                Regex strSplitter = new Regex(@"([^|])+");
                MatchCollection strSplitterColl = strSplitter.Matches(Linha);
                return ( (strSplitterColl.Count > 6) && ( (Int32.Parse(strSplitterColl[6].Value)) == 0 ) );
            }
        }

        #endregion
    }
}
