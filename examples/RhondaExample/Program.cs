/*
 * Builds a RhondaModel from the command-line arguments and prints each property change it reports.
 * Every argument becomes a RhondaProfile wrapping a Profile of that name. Each profile is added to
 * the model's list and then assigned as SelectedProfile. The handler and Show render profiles by
 * their device profile name.
 */
using System;
using System.ComponentModel;
using Contract.Common;
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.Model;

namespace Ixtelin.Synapse3.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            RhondaModel model = new RhondaModel();
            model.PropertyChanged += OnModelPropertyChanged;

            foreach (string name in args)
            {
                RhondaProfile profile = new RhondaProfile();
                profile.DeviceProfile = new Profile { Name = name };
                model.GetProfileList.Add(profile);
                model.SelectedProfile = profile;
            }

            Console.WriteLine($"{model.GetProfileList.Count} profiles held, selected: '{Show(model.SelectedProfile)}'");
        }

        private static void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This cast assumes the model raises PropertyChangedExtendedEventArgs; any other
            // argument type would throw here.
            PropertyChangedExtendedEventArgs args = (PropertyChangedExtendedEventArgs)e;
            Console.WriteLine($"{args.PropertyName}: '{Show(args.OldValue)}' -> '{Show(args.NewValue)}'");
        }

        private static object Show(object value)
        {
            // Profiles are shown by name, for example one named "Game" prints as Game; any other
            // value, including null, passes through unchanged.
            return value is RhondaProfile profile ? profile.DeviceProfile.Name : value;
        }
    }
}
