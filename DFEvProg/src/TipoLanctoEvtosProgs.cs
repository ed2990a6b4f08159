/*
 * Declares one four-member enum in the DFEvProg namespace.
 */
namespace DFEvProg
{
    /// <summary>
    /// Members have no explicit values, so they take 0 to 3 in order.
    /// </summary>
    public enum TipoLanctoEvtosProgs
    { Emp_x_Evtos, Evto_x_Emps, Coletivos, Emp_x_Comp }
}
