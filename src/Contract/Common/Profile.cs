/*
 * Contract profile holding only a settable name, null until assigned.
 */
namespace Contract.Common
{
    public class Profile
    {
        public string Name { get; set; }
    }
}
