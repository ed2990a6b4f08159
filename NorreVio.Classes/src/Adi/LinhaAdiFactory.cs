/*
 * Builds a SeparadorLinhaAdi or CampoLinhaAdi depending on the line's first character.
 */
namespace NorreVio.Classes.Adi
{
    public class LinhaAdiFactory
    {
        public static LinhaAdi CreateLinha(string sLinha)
        {
            // An empty line throws IndexOutOfRangeException here.
            switch(sLinha[0]){
                case 'S': return new SeparadorLinhaAdi(sLinha);
                case 'C': return new CampoLinhaAdi(sLinha);
            }
            // Any other first character, such as 'X', yields null.
            return null;
        }
    }
}
