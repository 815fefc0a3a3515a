/*
 * Writes an enShotResult as the same text label that ShotResultConverter produces for it; reading
 * is not supported.
 */
using System;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Writes a shot result with the labels ShotResultConverter shows. Write-only.
    /// </summary>
    public class ShotResultJsonConverter : JsonConverter
    {
        /// <summary>
        /// With CanRead false, Json.NET does not use this converter when deserializing, so ReadJson
        /// is reached only by a direct call.
        /// </summary>
        public override bool CanRead => false;

        public override bool CanConvert(Type objectType) => objectType == typeof(enShotResult);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // A value that is not an enShotResult, null included, is written as "Unknown". A new
            // ShotResultConverter is built for each value, and its Convert is given string as the
            // target type, with no parameter and no culture.
            writer.WriteValue(value is enShotResult result
                ? new ShotResultConverter().Convert(result, typeof(string), null, null)
                : "Unknown");
        }
    }
}
