namespace ELDETEC.Radar.Windows
{
	public delegate void SelecaoFuncionariosEventHandler(object sender, SelecaoFuncionariosEventArgs e);
}
