/*
 * Contains xUnit tests checking that RhondaProfile and RhondaModel raise extended change events
 * with the right names, old values and new values. Observe attaches a recording handler to a
 * model. Each test then mutates the model and asserts on the recorded events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Contract.Common;
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.Model;
using Xunit;

namespace Ixtelin.Synapse3.Model.Tests
{
    public class ObservableModelTests
    {
        private static List<PropertyChangedExtendedEventArgs> Observe(INotifyPropertyChanged model)
        {
            List<PropertyChangedExtendedEventArgs> raised = new List<PropertyChangedExtendedEventArgs>();
            // The returned list is live, so events raised after Observe returns are appended in
            // the order they are raised.
            model.PropertyChanged += (sender, e) => raised.Add((PropertyChangedExtendedEventArgs)e);
            return raised;
        }

        [Fact]
        public void ReplacingDeviceProfileNotifiesOnceWithNewNameAndOldAndNewProfile()
        {
            RhondaProfile profile = new RhondaProfile();
            Profile oldProfile = profile.DeviceProfile;
            Profile newProfile = new Profile { Name = "Game" };
            List<PropertyChangedExtendedEventArgs> raised = Observe(profile);

            profile.DeviceProfile = newProfile;
            // The repeated assignment of the same instance must raise nothing, because the count
            // check below expects only the two events from the first assignment.
            profile.DeviceProfile = newProfile;

            Assert.Equal(2, raised.Count);
            // The name notification is expected first and the DeviceProfile notification second.
            Assert.Equal(nameof(RhondaProfile.ProfileNameLocal), raised[0].PropertyName);
            Assert.Equal("Game", raised[0].NewValue);
            Assert.Equal("Game", profile.ProfileNameLocal);
            Assert.Equal(nameof(RhondaProfile.DeviceProfile), raised[1].PropertyName);
            Assert.Same(oldProfile, raised[1].OldValue);
            Assert.Same(newProfile, raised[1].NewValue);
        }

        [Fact]
        public void SelectingAListedProfileNotifiesWithOldAndNewProfile()
        {
            RhondaModel model = new RhondaModel();
            // This captures the initial selection, possibly null, before any profile is listed, so
            // OldValue can be compared by reference.
            RhondaProfile oldProfile = model.SelectedProfile;
            model.GetProfileList.Add(new RhondaProfile());
            List<PropertyChangedExtendedEventArgs> raised = Observe(model);

            model.SelectedProfile = model.GetProfileList[0];

            // Assert.Single fails if no events or more than one event were raised.
            PropertyChangedExtendedEventArgs args = Assert.Single(raised);
            Assert.Equal(nameof(RhondaModel.SelectedProfile), args.PropertyName);
            Assert.Same(oldProfile, args.OldValue);
            Assert.Same(model.GetProfileList[0], args.NewValue);
        }
    }
}
