/*
 * Prepares directory entries for display. Normalize rewrites coordinate text in place.
 * ParseDirectoryModel turns each entry into a DirectoryModel, splitting its phone field into
 * separate numbers and flagging entries with several numbers. ParseDirectoryPhones later rewrites
 * those numbers into a dialing format built from the entry's indicative.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Directories;

namespace ZalvaVel.Core.Business.Helpers
{
    public class DirectoryHelper
    {
        /// <summary>
        /// Decimal commas in the coordinates become dots, so "4,65" becomes "4.65". Null
        /// coordinates stay null, and the same list instance is returned after being changed in
        /// place.
        /// </summary>
        public IEnumerable<Directory> Normalize(List<Directory> directories)
        {
            foreach (var dir in directories)
            {
                dir.Latitude = dir.Latitude?.Replace(',', '.');
                dir.Longitude = dir.Longitude?.Replace(',', '.');
            }

            return directories;
        }

        public List<DirectoryModel> ParseDirectoryModel(List<Directory> directoriesDto)
        {
            var directoriesModel = new List<DirectoryModel>();
            foreach (var directory in directoriesDto)
            {
                // A null PhoneNumber throws NullReferenceException. "111-222" splits into two
                // numbers, while text without a dash stays as one item.
                var directoriesPhone = directory.PhoneNumber.Split('-');
                var directoryModel = new DirectoryModel()
                {
                    Name = directory.Name,
                    Address = directory.Address,
                    Indicative = directory.Indicative,
                    PhoneNumber = directoriesPhone.ToList(),
                    Departament = directory.Departament,
                    City = directory.City,
                    Longitude = directory.Longitude,
                    Latitude = directory.Latitude,
                    Schedule = directory.Schedule,
                    Service = directory.Service,
                    HasBottomSheet = false
                };

                // More than one number, as in "111-222", sets HasBottomSheet.
                if (directoriesPhone.Count() != 1)
                {
                    directoryModel.HasBottomSheet = true;
                }

                directoriesModel.Add(directoryModel);
            }

            return directoriesModel;
        }

        public DirectoryModel ParseDirectoryPhones(DirectoryModel directory)
        {
            List<string> phonesLine = new List<string>();
            foreach (var phoneNumber in directory.PhoneNumber)
            {
                // Spaces are removed and the indicative is wrapped with the fixed prefix, so
                // indicative "1" and number "555 12" give "(031)55512".
                var lineFormat = string.Format("(03{0}){1}", directory.Indicative, phoneNumber.Replace(" ", ""));
                phonesLine.Add(lineFormat);
            }

            // The model passed in is changed and returned, not copied.
            directory.PhoneNumber = phonesLine;
            return directory;
        }
    }
}
