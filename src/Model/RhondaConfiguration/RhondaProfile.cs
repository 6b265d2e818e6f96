/*
 * Holds one profile's state: a device profile, a local profile name, and a lighting and a
 * brightness model. Each property's setter stores the new value and raises a change notification
 * carrying both the old and new values, but only when the inequality check passes. Assigning
 * DeviceProfile also copies its name into ProfileNameLocal.
 */
using Contract.Common;
using Ixtelin.Synapse3.Common;

namespace Ixtelin.Synapse3.Model
{
    public class RhondaProfile : ObservableObjectModel
    {
        private BrightnessModel brightnessModel;
        private LightingModel objLightingModel;
        private string profileNameLocal;
        private Profile objProfile;

        /// <summary>
        /// Every model field starts non-null, so readers of a fresh instance get empty models
        /// rather than null; only the name starts null.
        /// </summary>
        public RhondaProfile()
        {
            objLightingModel = new LightingModel();
            brightnessModel = new BrightnessModel();
            objProfile = new Profile();
        }
        public string ProfileNameLocal
        {
            get
            {
                return profileNameLocal;
            }

            set
            {
                // String inequality compares by value, so assigning identical text raises no
                // notification.
                if (profileNameLocal != value)
                {
                    string oldValue = profileNameLocal;
                    profileNameLocal = value;
                    OnPropertyChanged(nameof(ProfileNameLocal), oldValue, value);
                }
            }
        }

        public Profile DeviceProfile
        {
            get { return objProfile; }
            set
            {
                if (objProfile != value)
                {
                    Profile oldValue = objProfile;
                    // The name is copied before the field is replaced, so the ProfileNameLocal
                    // notification fires while DeviceProfile still returns the old profile;
                    // assigning null sets the name to null.
                    ProfileNameLocal = value?.Name;
                    objProfile = value;
                    OnPropertyChanged(nameof(DeviceProfile), oldValue, value);
                }
            }
        }

        public LightingModel GetLighting
        {
            get
            {
                return objLightingModel;
            }
            set
            {
                if (objLightingModel != value)
                {
                    LightingModel oldValue = objLightingModel;
                    objLightingModel = value;
                    OnPropertyChanged(nameof(GetLighting), oldValue, value);
                }
            }
        }

        public BrightnessModel GetBrightness
        {
            get
            {
                return brightnessModel;
            }
            set
            {
                if (brightnessModel != value)
                {
                    BrightnessModel oldValue = brightnessModel;
                    brightnessModel = value;
                    OnPropertyChanged(nameof(GetBrightness), oldValue, value);
                }
            }
        }
    }
}
