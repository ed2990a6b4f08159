/*
 * Extends Salario with an unsigned employee id, exposed through a plain property, for salary
 * adjustment imports.
 */
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;

namespace FPReaSal
{
    public class ReajusteSalarialImportacao : Salario
    {
        //Variáveis para fazer a importação
        private uint idFuncionario;


        //Acesso publico
        public uint IdFuncionario
        {
            get { return this.idFuncionario; }
            set { this.idFuncionario = value; }
        }

        public ReajusteSalarialImportacao()
        { }

        /// <summary>
        /// The base copy fills the Salario part only; IdFuncionario stays 0 until set.
        /// </summary>
        public ReajusteSalarialImportacao(Salario src) : base(src) { }
    }
}
