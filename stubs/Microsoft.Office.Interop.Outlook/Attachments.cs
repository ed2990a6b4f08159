// Stands in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), a COM
// server of Windows that cannot be had here: the attachments of an item.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
	public class Attachments
	{
		internal readonly List<Attachment> Lista = new List<Attachment>();

		internal Attachments()
		{
		}

		/// <summary>
		/// Attaches the file named by Source by value, under DisplayName when one is given, else its
		/// file name. Type and Position (Type.Missing from the callers) only tell Outlook how to show
		/// it in a rich text body, which the compose window does not have. A file that does not exist
		/// is refused, as Outlook refuses it.
		/// </summary>
		public Attachment Add(object Source, object Type, object Position, object DisplayName)
		{
			string caminho = Path.GetFullPath((string)Source);
			if (!File.Exists(caminho))
				throw new FileNotFoundException("Não é possível localizar este arquivo. Verifique se o caminho e o nome do arquivo estão corretos: " + caminho, caminho);
			string nome = DisplayName as string ?? Path.GetFileName(caminho);
			Attachment anexo = new Attachment(nome, File.ReadAllBytes(caminho));
			Lista.Add(anexo);
			return anexo;
		}
	}
}
