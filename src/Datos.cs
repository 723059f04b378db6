namespace Miscelanea
{
    using Newtonsoft.Json;
    using System.Data;

    public class Datos
    {
        /// <summary>
        /// Convierte un Objeto Json en un DataSet, por lo menos tiene que tener una Tabla y en la misma tener una key, si la Tabla
        /// tiene 0 filas no tendrá Tabla en el DataSet
        /// </summary>
        /// <param name="json">JSON a convertir</param>
        /// <returns>DataSet</returns>
        public static DataSet JSONToDataSet(string json)
        {
            // Each top-level property of the JSON object becomes a table named after its key, with
            // each array element becoming a row.
            return JsonConvert.DeserializeObject<DataSet>(json);
        }
    }
}
