/*
 * Handlers receive the validated box's text after its code lookup.
 */
namespace WK.Windows.Forms
{
	public delegate void ValidaTextoEventHandler(object sender, ValidaTextoEventArgs e);
}
