/*
 * Classifies a layout line by its first character and reads its record-type number. Field lines
 * are parsed by CampoLinhaAdi. The separator line is parsed by SeparadorLinhaAdi, which reads its
 * layout settings from fixed character positions rather than from pipe fields.
 */
using System;
using System.Text.RegularExpressions;

namespace NorreVio.Classes.Adi
{
    public class LinhaAdi
    {

        public String Linha { get; set; }
        #region Properies
        /// <summary>
        /// An empty Linha makes Linha[0] throw. Any first character other than C or S gives Nulo.
        /// </summary>
        public TipoLinhaAdi TipoLinha
        {
            get
            {
                switch (Linha[0])
                {
                    case 'C':
                        return TipoLinhaAdi.Campo;
                    case 'S':
                        return TipoLinhaAdi.Separador;
                    default:
                        return TipoLinhaAdi.Nulo;
                }
            }
        }

        /// <summary>
        /// Separator lines report -1, so they never match a field's record type. Other lines take
        /// field index 3, counted over runs of non-pipe characters as in CampoLinhaAdi, or 0 when
        /// the line has fewer than four fields.
        /// </summary>
        public Int32 NumTipoLinha
        {
            get
            {
                if (TipoLinha == TipoLinhaAdi.Separador)
                {
                    return -1;
                }
                else
                {
                    Regex strSplitter = new Regex(@"([^|])+");
                    MatchCollection strSplitterColl = strSplitter.Matches(Linha);
                    if (strSplitterColl.Count > 3)
                    {
                        return Int32.Parse(strSplitterColl[3].Value);
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }
        #endregion


    }

    public class SeparadorLinhaAdi : LinhaAdi
    {
        #region Constructors
        public SeparadorLinhaAdi(String sLinha)
        {
            Linha = sLinha;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Character 2 chooses the layout. Delimitador and Separador below read characters 5 and 9,
        /// so a shorter line throws when they are read.
        /// </summary>
        public Layout Layout
        {
            get
            {
                switch (Linha[2])
                {
                    case 'C':
                        return Layout.Delimitador;
                    case 'T':
                        return Layout.Tamanho;
                    default:
                        return Layout.Desconhecido;
                }
            }
        }

        public Char Delimitador
        {
            get
            {
                return Linha[5];
            }
        }

        public Char Separador
        {
            get
            {
                return Linha[9];
            }

        }
        #endregion

    }
}
