/*
 * Collects one employee's absences that count against the bonus and derives the bonus value from
 * them. The employee fields are read through Funcionario, which must be set before the report
 * reads them.
 */
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;
using MelvaRa.Domain;

namespace MelvaRa
{
    internal class InformacaoPremio
    {
        List<FaltaPremio> faltasPremio;

        public int QtdeFaltas { get { return this.FaltasPremio.Count; } }

        public ELDETEC.Radar.Objetos.Funcionario Funcionario { get; set; }
                
        public List<FaltaPremio> FaltasPremio
        {
            // The list is created on first read, so QtdeFaltas and both Adiciona methods work
            // without prior setup. Assigning null only resets it to a new empty list at the next
            // read.
            get { if (faltasPremio == null) faltasPremio = new List<FaltaPremio>(); return faltasPremio; }
            set { faltasPremio = value; }
        }

        public uint CodigoEmpregado { get { return Funcionario.Codigo; } }

        public string NomeEmpregado { get { return Funcionario.Nome; } }

        public System.DateTime DataAdmissaoEmpregado { get { return Funcionario.DataAdmissao; } }

        public void AdicionaFaltaPremio(FaltaPremio faltaPremio)
        {
            if (faltaPremio != null)
                this.FaltasPremio.Add(faltaPremio);
        }

        public void AdicionaFaltaPremio(IEnumerable<FaltaPremio> faltasPremio)
        {
            this.FaltasPremio.AddRange(faltasPremio);
        }

        public bool BancoHorasNegativo { get; set; }

        /// <summary>
        /// Worked values: a negative hours bank pays 0. Otherwise, 0 absences pay 60, 1 pays 30, 2
        /// pays 15, and 3 or more pay 0.
        /// </summary>
        public decimal ValorPremio
        {
            get
            {
                if (BancoHorasNegativo) 
                    return 0;

                switch (this.QtdeFaltas)
                {
                    case 0:
                        return 60;
                    case 1:
                        return 30;
                    case 2:
                        return 15;
                    default:
                        return 0;
                }
            }
        }
    }
}
