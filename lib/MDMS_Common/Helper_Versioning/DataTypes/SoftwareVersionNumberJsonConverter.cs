/*
 * Lets System.Text.Json store a version number as a single string. Write emits the four-part text
 * of ToString, and Read hands the string token to Parse.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Helper_Versioning.DataTypes
{
    /// <summary>
    /// Writes a version number as its text "1.2.3.4" and reads it back.
    /// </summary>
    public class SoftwareVersionNumberJsonConverter : JsonConverter<SoftwareVersionNumber>
    {
        public override SoftwareVersionNumber Read(ref Utf8JsonReader pReader, Type pTypeToConvert, JsonSerializerOptions pOptions)
        {
            string lText = pReader.GetString();
            SoftwareVersionNumber lVersion = SoftwareVersionNumber.Parse(lText);
            // Null or empty text yields a null version. Any other text that Parse refuses raises
            // JsonException, including "1.2.x" and blank text such as " ".
            if (lVersion == null && !string.IsNullOrEmpty(lText))
            {
                throw new JsonException("Keine gültige Versionsnummer: " + lText);
            }
            return lVersion;
        }

        public override void Write(Utf8JsonWriter pWriter, SoftwareVersionNumber pValue, JsonSerializerOptions pOptions)
        {
            pWriter.WriteStringValue(pValue.ToString());
        }
    }
}
