/*
 * Declares TipoLanctoEvtosProgs with four values, numbered 0 to 3 in declaration order.
 */
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.RadarDataForm;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Windows.RadarDataForm.AddIns;

namespace DFEvProg
{
    public enum TipoLanctoEvtosProgs
    {
        Emp_x_Evtos,
        Evto_x_Emps,
        Coletivos,
        Emp_x_Comp
    }
}
