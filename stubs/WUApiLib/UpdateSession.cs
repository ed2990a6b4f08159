// Stand-in for WUApiLib's UpdateSession (Windows Update Agent, Windows only): QueryHistory answers the history of
// installed updates kept in an XML file, <historico><atualizacao titulo="..." id="..." data="yyyy-MM-dd"/></historico>,
// named by the variable WUAPI_HISTORICO or, without it, WUApiLib.xml beside this library (none: an empty history).
// Newest first, as Windows Update answers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WUApiLib
{
    public class UpdateSession
    {
        /// <summary>
        /// The criteria argument is never read.
        /// </summary>
        public IUpdateHistoryEntryCollection QueryHistory(string criteria, int startIndex, int count)
        {
            var arquivo = Environment.GetEnvironmentVariable("WUAPI_HISTORICO");
            if (string.IsNullOrEmpty(arquivo))
            {
                arquivo = Path.Combine(Path.GetDirectoryName(typeof(UpdateSession).Assembly.Location), "WUApiLib.xml");
            }
            var entradas = new List<IUpdateHistoryEntry>();
            if (File.Exists(arquivo))
            {
                entradas = XDocument.Load(arquivo).Root.Elements("atualizacao")
                    .Select(x => new UpdateHistoryEntry
                    {
                        Title = (string)x.Attribute("titulo") ?? string.Empty,
                        Date = DateTime.ParseExact((string)x.Attribute("data") ?? "2000-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture),
                        UpdateIdentity = new UpdateIdentity { UpdateID = (string)x.Attribute("id") ?? string.Empty }
                    })
                    .OrderByDescending(x => x.Date)
                    .Cast<IUpdateHistoryEntry>()
                    .ToList();
            }
            return new UpdateHistoryEntryCollection(entradas.Skip(startIndex).Take(count).ToList());
        }
    }

    /// <summary>
    /// Only three members, where the Update Agent's history entries also carry Operation,
    /// ResultCode, Description and more.
    /// </summary>
    public interface IUpdateHistoryEntry
    {
        string Title { get; }
        DateTime Date { get; }
        IUpdateIdentity UpdateIdentity { get; }
    }

    public interface IUpdateIdentity
    {
        string UpdateID { get; }
    }

    public interface IUpdateHistoryEntryCollection : IEnumerable
    {
        int Count { get; }
    }

    internal class UpdateHistoryEntry : IUpdateHistoryEntry
    {
        public string Title { get; set; }
        public DateTime Date { get; set; }
        public UpdateIdentity UpdateIdentity { get; set; }
        IUpdateIdentity IUpdateHistoryEntry.UpdateIdentity => UpdateIdentity;
    }

    internal class UpdateIdentity : IUpdateIdentity
    {
        public string UpdateID { get; set; }
    }

    internal class UpdateHistoryEntryCollection : IUpdateHistoryEntryCollection
    {
        private readonly List<IUpdateHistoryEntry> _entradas;

        public UpdateHistoryEntryCollection(List<IUpdateHistoryEntry> entradas)
        {
            _entradas = entradas;
        }

        public int Count => _entradas.Count;

        public IEnumerator GetEnumerator() => _entradas.GetEnumerator();
    }
}
