/*
 * Keeps a plain, ordered list of endpoint URI strings, filled by XMLFunctions.ReadXMLEndpoint and
 * written back by WriteXMLEndpoint; RemoveEndpoint drops only the first equal string.
 */
using System.Collections.Generic;

namespace LanroTecDLL.XML
{
    public class XMLCBTENDPOINT
    {
        public List<string> Endpoint { get; private set; }

        public XMLCBTENDPOINT()
        {
            Endpoint = new List<string>();
        }

        public void AddEndpoint(string endpoint)
        {
            Endpoint.Add(endpoint);
        }

        public void RemoveEndpoint(string endpoint)
        {
            Endpoint.Remove(endpoint);
        }
    }
}
