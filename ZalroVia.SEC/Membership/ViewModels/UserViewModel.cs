/*
 * Wraps one IUser as an Oxite view model; User is set only at construction.
 */
using Oxite.Models;
using Oxite.ViewModels;

namespace ZalroVia.SEC.Membership.ViewModels
{
    public class UserViewModel : OxiteViewModel
    {
        public UserViewModel(IUser user)
        {
            User = user;
        }

        public IUser User { get; private set; }
    }
}
