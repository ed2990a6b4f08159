/*
 * Two plain data holders with public fields and empty constructors, without any logic.
 */
using System;

namespace RalroRio
{
    public class DadosCardPersonalizacao
    {
        public string Modulo;
        public DadosCardPersonalizacao() { }

        
    }

    public class DadosCardMenu
    {
        /// <summary>
        /// Typed as ValueType, so any struct assigned here is boxed; it is null until set.
        /// </summary>
        public ValueType ID;
        public DadosCardMenu() { }
    }

}
