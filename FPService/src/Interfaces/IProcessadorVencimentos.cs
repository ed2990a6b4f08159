/*
 * Contract that turns employees into occurrences and reports whether this processing is switched
 * on.
 */
using System.Collections.Generic;
using FPService.Dominio;
using ELDETEC.Radar.Objetos;

namespace FPService.Interfaces
{
    public interface IProcessadorVencimentos
    {
        IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios);
        bool ProcessamentoAtivado();
    }
}
