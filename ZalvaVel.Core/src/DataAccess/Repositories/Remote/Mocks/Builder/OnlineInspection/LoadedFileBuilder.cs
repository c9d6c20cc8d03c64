/*
 * Builds LoadedFile records for image files in mock responses, one at a time through Build or as a
 * fixed eleven-file set through BuildList. With methods mutate this builder and return it, and
 * Build copies the current field values into a new LoadedFile. BuildList reuses the same instance
 * for every entry, so its result depends on state left by earlier With calls, and it changes the
 * builder's state in turn.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class LoadedFileBuilder
    {
        private string id = "3093383";
        private string fileDirectory = "{D07E0769-0000-C61F-B24A-9A5C2B38F9D4}";
        private string fileName = "1000006258.JPG";
        /// <summary>
        /// Order and fileClass have no default and no BuildList entry sets them, so they stay null
        /// unless a With call ran beforehand, in which case every entry carries that value.
        /// </summary>
        private string order;
        private string fileClass;
        private string type = "2";

        public LoadedFileBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }

        public LoadedFileBuilder WithFileDirectory(string fileDirectory)
        {
            this.fileDirectory = fileDirectory;
            return this;
        }

        public LoadedFileBuilder WithFileName(string fileName)
        {
            this.fileName = fileName;
            return this;
        }

        public LoadedFileBuilder WithOrder(string order)
        {
            this.order = order;
            return this;
        }

        public LoadedFileBuilder WithFileClass(string fileClass)
        {
            this.fileClass = fileClass;
            return this;
        }

        public LoadedFileBuilder WithType(string type)
        {
            this.type = type;
            return this;
        }

        public LoadedFile Build()
        {
            return new LoadedFile
            {
                Id = id,
                FileDirectory = fileDirectory,
                FileName = fileName,
                Order = order,
                FileClass = fileClass,
                Type = type
            };
        }

        /// <summary>
        /// The first entry uses whatever state the builder has on entry; each later entry resets
        /// only id, directory, name and type. Afterwards the builder holds the last entry's values,
        /// so a following Build returns a copy of that eleventh file rather than the defaults.
        /// </summary>
        public List<LoadedFile> BuildList()
        {
            return new List<LoadedFile>
            {
                this.Build(),
                this.WithId("3093383").WithFileDirectory("{107F0769-0000-C616-86C5-1060B97737C0}").WithFileName("1000006259.JPG").WithType("5").Build(),
                this.WithId("3093383").WithFileDirectory("{A0D5F268-0000-C21A-B8D1-8BD9C54B7FF0}").WithFileName("1000006251.JPG").WithType("0").Build(),
                this.WithId("3093383").WithFileDirectory("{20D6F268-0000-CF17-8669-CC9960A4C646}").WithFileName("1000006252.JPG").WithType("0").Build(),
                this.WithId("3093383").WithFileDirectory("{60D6F268-0000-CC16-AC66-0E0C03E59719}").WithFileName("1000006253.JPG").WithType("0").Build(),
                this.WithId("3093383").WithFileDirectory("{10C97269-0000-C91E-BD91-D41E7752FE29}").WithFileName("10000062519.JPG").WithType("6").Build(),
                this.WithId("3093383").WithFileDirectory("{C0CF7269-0000-C61C-A2F9-E943FFCC9CBA}").WithFileName("10000062520.JPG").WithType("3").Build(),
                this.WithId("3093383").WithFileDirectory("{50948169-0000-C519-B9A7-BC8EF0B38406}").WithFileName("10000062530.JPG").WithType("8").Build(),
                this.WithId("3093383").WithFileDirectory("{20077469-0000-CC18-B7ED-EF3DC5F6781B}").WithFileName("10000062529.JPG").WithType("7").Build(),
                this.WithId("3093383").WithFileDirectory("{204A7369-0000-C716-91F1-2BE90710E994}").WithFileName("10000062522.JPG").WithType("1").Build(),
                this.WithId("3093383").WithFileDirectory("{904A7369-0000-CB16-81F2-5FA631644F4A}").WithFileName("10000062523.JPG").WithType("4").Build()
            };
        }
    }
}
