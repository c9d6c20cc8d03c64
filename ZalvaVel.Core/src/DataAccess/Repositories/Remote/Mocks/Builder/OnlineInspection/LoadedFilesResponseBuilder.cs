/*
 * Builds a LoadedFilesResponse pairing a sequence with the eleven default files from
 * LoadedFileBuilder.BuildList, either of which a With call can replace before Build.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class LoadedFilesResponseBuilder
    {
        private string secuence = "100000625";

        /// <summary>
        /// A new LoadedFileBuilder per instance, so the state changes BuildList makes stay inside
        /// this field's setup.
        /// </summary>
        private IEnumerable<LoadedFile> files = new LoadedFileBuilder().BuildList();

        public LoadedFilesResponseBuilder WithSecuence(string secuence)
        {
            this.secuence = secuence;
            return this;
        }

        public LoadedFilesResponseBuilder WithFiles(List<LoadedFile> files)
        {
            this.files = files;
            return this;
        }

        public LoadedFilesResponse Build()
        {
            return new LoadedFilesResponse
            {
                Secuence = secuence,
                Files = files
            };
        }
    }
}
