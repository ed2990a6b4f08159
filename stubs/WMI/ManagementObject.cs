// Stand-in for System.Management's ManagementObject: one WMI object, its properties by name (null when absent).
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> _propriedades = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { object valor; return _propriedades.TryGetValue(propertyName, out valor) ? valor : null; }
            set { _propriedades[propertyName] = value; }
        }
    }
}
