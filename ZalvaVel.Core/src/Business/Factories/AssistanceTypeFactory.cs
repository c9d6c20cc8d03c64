/*
 * Holds the catalogue of assistance services and offers lookups over it. AssistanceTypes builds
 * seventeen entries from scratch on every call, grouped by the Category strings "varada" (eleven
 * entries), "accidente" (one), "conductor" (one) and "hogar" (four). GetAssistanceType and
 * GetAssistanceTypes both call it and then filter the result, so every lookup rebuilds the whole
 * list. Type picks out a single entry and Category picks out a group. Value is a code string that
 * several entries share.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Common;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    public class AssistanceTypeFactory : IFactory
    {
        /// <summary>
        /// Entries come back in insertion order, which is also the order GetAssistanceTypes yields
        /// within a category. Only the "varada" entries set ImageResource and ImageViewSize (45
        /// each). The others leave both at AssistanceType's defaults, so a consumer must not assume
        /// every entry has an image.
        /// </summary>
        public IEnumerable<AssistanceType> AssistanceTypes()
        {
            // A new list on each call means callers share no state. The cost is rebuilding all
            // seventeen objects and reading every localized title again on each lookup.
            var assistanceTypes = new List<AssistanceType>();

            #region Varada

            // Value is not unique: seven of the eleven "varada" entries share "otros_danios", so
            // Value cannot find one specific entry. Type is the field GetAssistanceType matches
            // on.
            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.Gas,
                    ImageResource = "ic_assistance_gas",
                    Category = "varada",
                    Type = QuestionType.Gas,
                    Value = "sin_combustible",
                    ImageViewSize = 45f,
                    ImageHexColor= CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.TurnsOff,
                    ImageResource = "ic_assistance_turnsoff",
                    Category = "varada",
                    Type = QuestionType.TurnsOff,
                    Value = "no_enciende",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.Keys,
                    ImageResource = "ic_assistance_keys",
                    Category = "varada",
                    Type = QuestionType.Keys,
                    Value = "sin_llaves",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.Tires,
                    ImageResource = "ic_assistance_tires",
                    Category = "varada",
                    Type = QuestionType.Tires,
                    Value = "danio_llantas",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.SteeringWheel,
                    ImageResource = "ic_assistance_steering_wheel",
                    Category = "varada",
                    Type = QuestionType.OtherServices,
                    Value = "otros_danios",
                    ImageViewSize = 45f,
                    ImageHexColor= CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.Brakes,
                    ImageResource = "ic_assistance_brakes",
                    Category = "varada",
                    Type = QuestionType.Brakes,
                    Value = "otros_danios",
                    ImageViewSize = 45f,
                    ImageHexColor= CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.MechanicalFailures,
                    ImageResource = "ic_assistance_mechanical_failures",
                    Category = "varada",
                    Type = QuestionType.MechanicalFailures,
                    Value = "otros_danios",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.BrokenStrap,
                    ImageResource = "ic_assistance_broken_strap",
                    Category = "varada",
                    Type = QuestionType.BrokenStrap,
                    Value = "otros_danios",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.ForceLoss,
                    ImageResource = "ic_assistance_force_loss",
                    Category = "varada",
                    Type = QuestionType.ForceLoss,
                    Value = "otros_danios",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.Overheating,
                    ImageResource = "ic_assistance_overheating",
                    Category = "varada",
                    Type = QuestionType.Overheating,
                    Value = "otros_danios",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MobilityStrings.WitnessesLit,
                    ImageResource = "ic_assistance_witnesses_lit",
                    Category = "varada",
                    Type = QuestionType.WitnessesLit,
                    Value = "otros_danios",
                    ImageViewSize = 45f,
                    ImageHexColor = CommonColors.Blue
                });
            #endregion

            #region Accidente - Auto 
            // The accident entry and the chosen-driver entry each sit alone in their category, so
            // GetAssistanceTypes returns exactly one item for "accidente" or for "conductor".
            assistanceTypes.Add(new AssistanceType
            {
                Title = MenuStrings.VehicleDamage,
                Category = "accidente",
                Type = QuestionType.Car,
                Value = "danio_vehiculo",
                ImageHexColor = CommonColors.Blue
            });
            #endregion

            #region Conductor Elegido
            assistanceTypes.Add(new AssistanceType
            {
                Title = MenuStrings.ElectedDriver,
                Category = "conductor",
                Type = QuestionType.ElectedDriver,
                Value = "conductor_elegido",
                ImageHexColor = CommonColors.Blue
            });
            #endregion

            #region Hogar

            // Four entries share Category "hogar", each with its own Value, so filtering by
            // "hogar" yields these four in this order.
            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MenuStrings.PlumbingTitle,
                    Category = "hogar",
                    Type = QuestionType.Plumbing,
                    Value = "plomeria",
                    ImageHexColor = CommonColors.Blue
                });


            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MenuStrings.LocksmithTitle,
                    Category = "hogar",
                    Type = QuestionType.Locksmith,
                    Value = "cerrajeria",
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MenuStrings.ElectricityTitle,
                    Category = "hogar",
                    Type = QuestionType.Electricity,
                    Value = "electricidad",
                    ImageHexColor = CommonColors.Blue
                });

            assistanceTypes.Add(
                new AssistanceType
                {
                    Title = MenuStrings.GlassTitle,
                    Category = "hogar",
                    Type = QuestionType.Glasses,
                    Value = "vidrios",
                    ImageHexColor = CommonColors.Blue
                });
            #endregion

            return assistanceTypes;
        }

        /// <summary>
        /// Searches a freshly built list and returns the first entry whose Type equals
        /// questionType. When nothing matches it returns the default value of AssistanceType, and
        /// callers must handle that case. Because the list is rebuilt, the returned object is new
        /// each time, and edits to it are not seen by later lookups.
        /// </summary>
        public AssistanceType GetAssistanceType(QuestionType questionType)
        {
            return AssistanceTypes().FirstOrDefault(x => x.Type == questionType);
        }

        /// <summary>
        /// Category is compared with ordinal, case-sensitive equality, so "hogar" yields the four
        /// home entries while "Hogar" or null yields an empty sequence. The list is built at call
        /// time, but Where is deferred: the filter runs only when the caller enumerates, and runs
        /// again on each enumeration.
        /// </summary>
        public IEnumerable<AssistanceType> GetAssistanceTypes(string category)
        {
            return AssistanceTypes().Where(x => x.Category == category);
        }
    }
}
