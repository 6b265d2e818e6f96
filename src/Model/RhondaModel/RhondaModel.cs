/*
 * Holds the state for one device: the device itself, its list of profiles and the currently
 * selected profile. Each setter raises a change notification carrying the old and new values, but
 * only when the inequality check passes. Nothing ties SelectedProfile to the list, so a profile
 * outside the list can be selected.
 */
using Contract.Common;
using System.Collections.ObjectModel;
using System.Linq;
using Ixtelin.Synapse3.Common;

namespace Ixtelin.Synapse3.Model
{
    public class RhondaModel : ObservableObjectModel
    {
        /// <summary>
        /// Has call from UI
        /// </summary>
        public bool IsCallFromUI { get; set; } = true;

        private Device device;
        private RhondaProfile selectedProfile;
        private ObservableCollection<RhondaProfile> objProfileList;

        /// <summary>
        /// The initial selected profile is a fresh instance that is not in the initially empty
        /// list.
        /// </summary>
        public RhondaModel()
        {
            device = new Device();
            selectedProfile = new RhondaProfile();
            objProfileList = new ObservableCollection<RhondaProfile>();
        }

        public Device Device
        {
            get
            {
                return device;
            }
            set
            {
                // Reassigning the same instance raises nothing, so listeners only hear about real
                // replacements.
                if (device != value)
                {
                    Device oldValue = device;
                    device = value;
                    OnPropertyChanged(nameof(Device), oldValue, value);

                }
            }
        }

        public RhondaProfile SelectedProfile
        {
            get
            {
                return selectedProfile;
            }
            set
            {
                if (selectedProfile != value)
                {
                    RhondaProfile oldValue = selectedProfile;
                    selectedProfile = value;
                    OnPropertyChanged(nameof(SelectedProfile), oldValue, value);

                }
            }
        }

        public ObservableCollection<RhondaProfile> GetProfileList
        {
            get
            {
                return objProfileList;
            }
            set
            {
                // This notification fires only when the whole collection is replaced; adding or
                // removing items in the current collection raises only that collection's own
                // change events.
                if (objProfileList != value)
                {
                    ObservableCollection<RhondaProfile> oldValue = objProfileList;
                    objProfileList = value;
                    OnPropertyChanged(nameof(GetProfileList), oldValue, value);
                }
            }
        }
    }
}
