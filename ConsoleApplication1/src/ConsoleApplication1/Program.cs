/*
 * Opens a new Outlook mail window with the one command-line argument attached as a file, doing
 * nothing otherwise.
 */
namespace ConsoleApplication1
{
    using Microsoft.Office.Interop.Outlook;
    using System;

    internal class Program
    {
        private static void Main(string[] args)
        {
            // Any argument count besides one, or a runtime major version below 4, exits silently.
            if ((Environment.Version.Major >= 4) && (args.Length == 1))
            {
                Application application = new Application();
                _MailItem item = (_MailItem)application.CreateItem(OlItemType.olMailItem);
                item.To = "";
                item.Attachments.Add(args[0], Type.Missing, Type.Missing, Type.Missing);
                // True makes the window modal, so Main waits here until it closes.
                item.Display(true);
            }
        }
    }
}
