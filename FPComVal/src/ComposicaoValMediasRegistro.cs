/*
 * Holds one employee's summary data together with that employee's list of composition lines, as
 * the row type the editor shows and saves. Both CarregaFuncionario overloads copy the same
 * thirteen employee fields, one from a simplified record and one from a full employee, where name
 * and birth date are read through its Pessoa view. The copy constructor and CloneObject duplicate
 * a row, passing its line list through CloneGenericList.
 */
using System.Collections.Generic;
using WK;
using WK.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using Funcionario = ELDETEC.Radar.Objetos.Funcionario;

namespace FPComVal
{
    public class ComposicaoValMediasRegistro : FuncionarioSimplificado
    {
        private List<ComposicaoValMedias> composicaoValMedias;

        public List<ComposicaoValMedias> ComposicaoValMedias
        {
            // Created on first read, so the getter never returns null. Setting null only makes the
            // next read start a fresh empty list.
            get => composicaoValMedias ?? (composicaoValMedias = new List<ComposicaoValMedias>());
            set => composicaoValMedias = value;
        }

        public ComposicaoValMediasRegistro() { }

        public ComposicaoValMediasRegistro(ComposicaoValMediasRegistro src)
            : base(src)
        {
            // Reading src.ComposicaoValMedias goes through the getter, so a source without a list
            // passes an empty list rather than null.
            ComposicaoValMedias = CollectionHelper.CloneGenericList(src.ComposicaoValMedias);
        }

        public void CarregaFuncionario(FuncionarioSimplificado src)
        {
            Id = src.Id;
            NumeroFicha = src.NumeroFicha;
            Codigo = src.Codigo;
            Nome = src.Nome;
            DataNascimento = src.DataNascimento;
            DataAdmissao = src.DataAdmissao;
            DataDemissao = src.DataDemissao;
            IdFilial = src.IdFilial;
            PisPasep = src.PisPasep;
            IdDepartamento = src.IdDepartamento;
            IdCentroCusto = src.IdCentroCusto;
            IdCargo = src.IdCargo;
            IdEscala = src.IdEscala;
        }

        public void CarregaFuncionario(Funcionario src)
        {
            Id = src.Id;
            NumeroFicha = src.NumeroFicha;
            Codigo = src.Codigo;
            // Name and birth date are taken through the Pessoa cast, so the members declared on
            // Pessoa are the ones used.
            Nome = ((Pessoa)src).Nome;
            DataNascimento = ((Pessoa)src).DataNascimento;
            DataAdmissao = src.DataAdmissao;
            DataDemissao = src.DataDemissao;
            IdFilial = src.IdFilial;
            PisPasep = src.PisPasep;
            IdDepartamento = src.IdDepartamento;
            IdCentroCusto = src.IdCentroCusto;
            IdCargo = src.IdCargo;
            IdEscala = src.IdEscala;
        }

        protected override object CloneObject()
        {
            // Cloning goes through the copy constructor, so the clone gets both the base fields
            // and the line list.
            return new ComposicaoValMediasRegistro(this);
        }
    }
}
