/*
 * Declares an empty BrightnessModel type with no members or behaviour.
 */
namespace Ixtelin.Synapse3.Model
{
    public class BrightnessModel
    {
    }
}
