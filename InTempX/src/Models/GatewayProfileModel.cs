/*
 * Builds a display model of a gateway configuration profile. BuildProfileModel copies the web
 * config id and name, then turns each family profile into a ProfileModel in ascending DeviceFamily
 * order. The list is built in full and assigned once, so ProfileList is replaced rather than
 * filled item by item.
 */
using System.Collections.ObjectModel;
using System.Linq;
using InTempX.Models.DatabaseEntities;
using OnsetApp.UI.Models;

namespace InTempX.Models
{
    public class GatewayProfileModel : ObservableObject
    {
        private ObservableCollection<ProfileModel> _profileList = new ObservableCollection<ProfileModel>();

        private string _title;

        /// <summary>
        /// Private setter that only BuildProfileModel sets, from WebConfigId, so a model made with
        /// new keeps 0.
        /// </summary>
        public long Id { get; private set; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public ObservableCollection<ProfileModel> ProfileList
        {
            get => _profileList;
            set => SetProperty(ref _profileList, value);
        }

        public static GatewayProfileModel BuildProfileModel(GatewayConfigurationProfile gatewayConfigProfile)
        {
            var profile = new GatewayProfileModel()
            {
                Id = gatewayConfigProfile.WebConfigId,
                Title = gatewayConfigProfile.Name,
            };

            var list = new ObservableCollection<ProfileModel>();
            // OrderBy is stable, so family profiles with equal DeviceFamily keep their incoming
            // order, and an empty FamilyProfiles gives an empty list.
            var orderedProfiles = gatewayConfigProfile.FamilyProfiles.OrderBy(x => x.DeviceFamily);

            foreach(var familyProfile in orderedProfiles)
            {
                list.Add(ProfileModel.BuildProfileModel(familyProfile));
            }
            profile.ProfileList = list;

            return profile;
        }
    }
}
