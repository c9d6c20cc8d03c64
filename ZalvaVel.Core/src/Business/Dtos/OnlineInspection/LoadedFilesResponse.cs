/*
 * Lists the files already uploaded for an inspection sequence. Each LoadedFile maps a result id,
 * directory, name, order, file class and classification from Spanish keys, all as strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class LoadedFilesResponse
    {
        [JsonProperty("nmSecuencia")]
        public string Secuence { get; set; }

        [JsonProperty("archivos")]
        public IEnumerable<LoadedFile> Files { get; set; }
    }

    public class LoadedFile
    {
        [JsonProperty("nmResultado")]
        public string Id { get; set; }

        [JsonProperty("cdArchivo")]
        public string FileDirectory { get; set; }

        [JsonProperty("dsArchivo")]
        public string FileName { get; set; }

        [JsonProperty("nmOrdenVVV")]
        public string Order { get; set; }

        [JsonProperty("cdClaseArchivo")]
        public string FileClass { get; set; }

        /// <summary>
        /// The classification key fills Type here; it is the same key that
        /// UploadInspectionFileRequest sends.
        /// </summary>
        [JsonProperty("cdClasificacion")]
        public string Type { get; set; }
    }
}
