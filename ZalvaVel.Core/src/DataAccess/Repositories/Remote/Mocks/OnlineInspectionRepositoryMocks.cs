/*
 * Answers the online-inspection repository contract from fixed data. Each method builds its
 * response with a dedicated builder and picks the outcome by comparing one input, either a
 * sequence string or a plate, against hard-coded values. Matching values give populated or default
 * responses. Other values throw NoDataException, ZalvaVelException or TechnicalException, so
 * callers can reach both success and error paths. The class keeps no state of its own beyond two
 * constants, so its methods can be called in any order.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    using Builder.OnlineInspection;
    using Business.Contracts.Repositories.Remote;
    using Business.Dtos.OnlineInspection;
    using Business.Exceptions;
    using Core.Resources;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="OnlineInspectionRepositoryMocks" />
    /// </summary>
    public class OnlineInspectionRepositoryMocks : BaseRepositoryMock, IOnlineInspectionRepository
    {
        #region Fields

        /// <summary>
        /// Defines the number1111111
        /// </summary>
        private const string
            number1111111 = "111111111";

        /// <summary>
        /// Defines the sequence100000625
        /// </summary>
        private const string
            sequence100000625 = "100000625";

        #endregion

        #region Methods

        /// <summary>
        /// The CompleteInspection
        /// </summary>
        /// <param name="request">The request<see cref="CompleteInspectionRequest"/></param>
        /// <returns>The <see cref="CompleteInspectionResponse"/></returns>
        public CompleteInspectionResponse CompleteInspection(CompleteInspectionRequest request)
        {
            var builder = new CompleteInspectionResponseBuilder();
            // The sequence is matched against 100000625 ignoring case. A null request
            // short-circuits before Sequence is read and falls through to the exception. Sequence
            // itself must not be null, because Equals is called on it.
            if (request != null && request.Sequence.Equals(sequence100000625,
                StringComparison.OrdinalIgnoreCase))
            {
                // Success echoes the constant sequence with status OK and a fixed description. The
                // constant is all digits, so the echoed value equals the caller's sequence.
                return builder.WithSequence(sequence100000625)
                    .WithStatus("OK")
                    .WithDescription("Proceso ejecutado con éxito").Build();
            }

            // Every other input, including a null request, ends here with the same NoDataException
            // message that ValidateInspection uses for unknown plates.
            throw new NoDataException(
                "No se obtuvo información de póliza o recepción para iniciar inspección de asegurabilidad móvil para la placa e identificación");
        }

        /// <summary>
        /// The UploadFile
        /// </summary>
        /// <param name="request">The request<see cref="UploadInspectionFileRequest"/></param>
        /// <returns>The <see cref="UploadInspectionFileResponse"/></returns>
        public UploadInspectionFileResponse UploadFile(UploadInspectionFileRequest request)
        {
            var builder = new UploadInspectionFileResponseBuilder();
            // Unlike CompleteInspection, Sequence is read directly, so the request must not be
            // null. The comparison uses ==, which is ordinal and case-sensitive.
            if (request.Sequence == "100000689")
            {
                // Sequence 100000689 returns the builder's defaults, with nothing set from the
                // request.
                return builder.Build();
            }

            // Any other sequence, including null, is echoed back with Loaded set to N, so the
            // caller sees an unloaded file instead of an exception.
            return builder.WithSequence(request.Sequence)
                .WithLoaded("N").Build();
        }

        /// <summary>
        /// The ValidateInspection
        /// </summary>
        /// <param name="documentType">The documentType<see cref="DocumentType"/></param>
        /// <param name="documentNumber">The documentNumber<see cref="string"/></param>
        /// <param name="plate">The plate<see cref="string"/></param>
        /// <param name="uuid">The uuid<see cref="string"/></param>
        /// <returns>The <see cref="InspectionResponse"/></returns>
        public InspectionResponse ValidateInspection(
            DocumentType documentType,
            string documentNumber,
            string plate,
            string uuid)
        {
            var builder = new InspectionResponseBuilder();
            // Only the plate decides the outcome; documentType, documentNumber and uuid are
            // ignored. The match is exact and case-sensitive, so app958 falls to the default.
            switch (plate)
            {
                case "APP958":
                    // APP958 yields the builder's default response.
                    return builder.Build();
                case "APP960":
                    // APP960 yields a filled response with an empty sequence plus name, email,
                    // phone, vehicle and address-type fields.
                    return builder.WithNmSecuencia("").WithDsNombrePersona("JUAN PEREZ GOMEZ")
                        .WithDsCorreo("correo@example.com").WithDsCelular("3000000000")
                        .WithDsVehiculo("RENAULT AUTOMOVIL KOLEOS").WithCdTipoDirecion("RS").Build();
                default:
                    // Any other plate, including null, throws NoDataException.
                    throw new NoDataException(
                        "No se obtuvo información de póliza o recepción para iniciar inspección de asegurabilidad móvil para la placa e identificación");
            }
        }

        /// <summary>
        /// The FetchLoadedFiles
        /// </summary>
        /// <param name="sequence">The sequence<see cref="string"/></param>
        /// <returns>The <see cref="LoadedFilesResponse"/></returns>
        public LoadedFilesResponse FetchLoadedFiles(string sequence)
        {
            var builder = new LoadedFilesResponseBuilder();
            // A single file builder is reused for all six entries. Each chain sets id, directory,
            // file name and type before calling Build.
            var builderFile = new LoadedFileBuilder();

            // Switching on sequence100000625 compiles because the field is const. Matching is
            // ordinal and case-sensitive, and a null sequence goes to default.
            switch (sequence)
            {
                case sequence100000625:
                    // All six files share id 3093378 and differ only in directory, file name and
                    // type.
                    var loadedFiles = new List<LoadedFile>
                        {
                            builderFile.WithId("3093378").WithFileDirectory("{D0D3EC68-0000-C31E-9588-53A42F30ECFB}")
                                .WithFileName("1000006232.JPG").WithType("7").Build(),
                            builderFile.WithId("3093378").WithFileDirectory("{90D4EC68-0000-C415-9A21-DF1223A4C16C}")
                                .WithFileName("1000006234.JPG").WithType("1").Build(),
                            builderFile.WithId("3093378").WithFileDirectory("{70D5EC68-0000-CA19-A4C3-FCFDCB5677DE}")
                                .WithFileName("1000006237.JPG").WithType("4").Build(),
                            builderFile.WithId("3093378").WithFileDirectory("{40B5F268-0000-CD11-9C98-B6F4CC12055C}")
                                .WithFileName("1000006239.JPG").WithType("8").Build(),
                            builderFile.WithId("3093378").WithFileDirectory("{50D3EC68-0000-C913-A8B4-1B73960FA859}")
                                .WithFileName("1000006231.JPG").WithType("6").Build(),
                            builderFile.WithId("3093378").WithFileDirectory("{50D4EC68-0000-C41A-8DE2-5080A8865344}")
                                .WithFileName("1000006233.JPG").WithType("0").Build()
                        };

                    // The response reports sequence 100000623, not the requested 100000625.
                    return builder.WithSecuence("100000623").WithFiles(loadedFiles).Build();
                case "100000680":
                    // Sequence 100000680 returns a null file list, which tests the no-files path;
                    // an unknown sequence throws ZalvaVelException.
                    return builder.WithSecuence("100000680").WithFiles(null).Build();
                default:
                    // The exception message is the number1111111 constant, the same message
                    // UploadSpecialAccessory throws with.
                    throw new ZalvaVelException(number1111111);
            }
        }

        #region API 1.7
        /// <summary>
        /// The FetchSpecialAccessories
        /// </summary>
        /// <returns>The <see cref="AccessoriesResponse"/></returns>
        public AccessoriesResponse FetchSpecialAccessories()
        {
            // Takes no input and returns the builder's defaults, so this method has a single
            // outcome.
            var builder = new AccessoriesResponseBuilder();
            return builder.Build();
        }

        /// <summary>
        /// The FetchLoadedSpecialAccessories
        /// </summary>
        /// <param name="sequence">The sequence<see cref="string"/></param>
        /// <returns>The <see cref="SpecialAccessoriesValidationResponse"/></returns>
        public SpecialAccessoriesValidationResponse FetchLoadedSpecialAccessories(string sequence)
        {
            var builder = new SpecialAccessoriesValidationResponseBuilder();
            // A single accessory builder is reused for the four entries, and each chain sets both
            // id and value.
            var otherArccessoryBuilder = new OtherSpecialAccessoryDtoBuilder();

            // There are three outcomes. 100000625 returns data, 100001625 throws
            // ZalvaVelException, and anything else, null included, throws TechnicalException.
            switch (sequence)
            {
                case sequence100000625:
                    // The four values add to 1,000,000 + 1,000,000 + 3,000,000 + 4,000,000 =
                    // 9,000,000. Nothing here computes or returns that sum.
                    var otherSpecialAccessories = new List<OtherSpecialAccessoryDto>
                    {
                        otherArccessoryBuilder.WithId("16").WithValue(1000000m).Build(),
                        otherArccessoryBuilder.WithId("42").WithValue(1000000m).Build(),
                        otherArccessoryBuilder.WithId("462").WithValue(3000000m).Build(),
                        otherArccessoryBuilder.WithId("1502").WithValue(4000000m).Build()
                    };

                    // The regular accessories value is fixed at 3,000,000, independent of the
                    // list, and no sequence is set on this response.
                    return builder.WithRegularAccessoriesValue(3000000m)
                                  .WithSpecialAccessories(otherSpecialAccessories).Build();
                case "100001625":
                    // The message comes from OnlineInspectionStrings, so its text follows the
                    // resource entry and not a literal.
                    throw new ZalvaVelException(OnlineInspectionStrings.NoDataFoundAccesoryConsulted);
                default:
                    // Throwing TechnicalException here, not ZalvaVelException, separates this path
                    // from 100001625 for callers that catch by exception type.
                    throw new TechnicalException("11111111");
            }
        }

        /// <summary>
        /// The UploadSpecialAccessory
        /// </summary>
        /// <param name="request">The request<see cref="UploadSpecialAccessoryRequest"/></param>
        /// <returns>The <see cref="UploadSpecialAccessoryResponse"/></returns>
        public UploadSpecialAccessoryResponse UploadSpecialAccessory(UploadSpecialAccessoryRequest request)
        {
            var builder = new UploadSpecialAccessoryResponseBuilder();
            // As in CompleteInspection, a null request or a sequence other than 100000625 throws,
            // here with a ZalvaVelException.
            if (request != null && request.Sequence.Equals(sequence100000625,
                StringComparison.OrdinalIgnoreCase))
            {
                // A match returns Saved S with sequence 100000623, the same value FetchLoadedFiles
                // reports for 100000625.
                return builder.WithSequence("100000623").WithSaved("S").Build();
            }
            throw new ZalvaVelException(number1111111);
        }
        #endregion
        #endregion
    }
}
