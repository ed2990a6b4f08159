/*
 * Base for processors tied to one company. LeCargo reads a cargo's description by id and returns
 * an empty string when no cargo is found.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace FPService.Servicos.Processadores {
    public class Processador {

        protected readonly AbreEmpresaResult empresa;

        public Processador(AbreEmpresaResult empresa) {
            this.empresa = empresa;
        }

        protected string LeCargo(ushort idCargo) {
            Cargo cargo = CargoDataService.Instance.Le(empresa, idCargo);
            return cargo != null ? cargo.Descricao : "";
        }

    }
}
