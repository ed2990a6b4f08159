// Stand-in for System.Management's ManagementObjectCollection: the objects a ManagementObjectSearcher found.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// Unlike System.Management's collection, this one is neither ICollection nor IDisposable.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _objetos;

        internal ManagementObjectCollection(List<ManagementObject> objetos)
        {
            _objetos = objetos;
        }

        public int Count => _objetos.Count;

        public IEnumerator GetEnumerator() => _objetos.GetEnumerator();
    }
}
