/*
 * Tests that one JSON string converts to the same DataSet through both converters, that truncated
 * JSON throws, and that Unix time ignores a date's Kind.
 */
namespace Miscelanea
{
    using Miscelanea.Clases;
    using Newtonsoft.Json;
    using System;
    using System.Data;
    using Xunit;

    public class Pruebas
    {
        /// <summary>
        /// Two top-level arrays, giving tables a (two rows) and b (one row, y = z).
        /// </summary>
        const string Json = "{\"a\":[{\"x\":1},{\"x\":2}],\"b\":[{\"y\":\"z\"}]}";

        static void Comprobar(DataSet ds)
        {
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal(2, ds.Tables["a"].Rows.Count);
            Assert.Equal("z", ds.Tables["b"].Rows[0]["y"]);
        }

        [Fact]
        public void DatosConvierteTablas() => Comprobar(Datos.JSONToDataSet(Json));

        [Fact]
        public void ConvertidorConvierteTablas() => Comprobar(new Convertidor().JSONToDataSet(Json));

        [Fact]
        public void JsonMalFormadoLanza() => Assert.ThrowsAny<JsonException>(() => Datos.JSONToDataSet("{\"a\":[{\"x\":1}"));

        [Fact]
        public void FechaUNIXRespetaKind()
        {
            // Forces a zone offset from UTC where TZ is read, so ToLocalTime really shifts the
            // value.
            Environment.SetEnvironmentVariable("TZ", "Europe/Madrid");
            TimeZoneInfo.ClearCachedData();
            // 500 ms past the epoch; expecting "0" means the fraction is dropped.
            var utc = new DateTime(1970, 1, 1, 0, 0, 0, 500, DateTimeKind.Utc);
            Assert.Equal("0", Fecha.FechaUNIX(utc));
            Assert.Equal("0", Fecha.FechaUNIX(utc.ToLocalTime()));
        }
    }
}
