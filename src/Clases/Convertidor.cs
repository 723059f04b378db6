/*
 * Converts JSON text into a DataSet using Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System.Data;

namespace Miscelanea.Clases
{
    public class Convertidor
    {
        public DataSet JSONToDataSet(string json)
        {
            // JSON must map table names to row arrays.
            return JsonConvert.DeserializeObject<DataSet>(json);
        }
    }
}
