/*
 * Declares an empty Device type with no members in the contract namespace.
 */
namespace Contract.Common
{
    public class Device
    {
    }
}
