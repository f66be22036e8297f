/*
 * Maps the JSON keys uploadUrl and version. Attributes for both Newtonsoft.Json and
 * System.Text.Json make either serializer bind the same names.
 */
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;


namespace DradaTix.Models.ApiDtos
{
    public class GetUpdateModelFileUrlData
    {
        [JsonProperty ("uploadUrl")]
        [JsonPropertyName("uploadUrl")]
        public string UploadUrl { get; set; } 

        [JsonProperty ("version") ]
        [JsonPropertyName("version")]
        public int Version { get; set; }
    }
}
