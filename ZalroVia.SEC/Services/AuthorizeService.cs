using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Oxite.Models;

namespace ZalroVia.SEC.Services
{
    public interface IAuthorizeService
    {
        /// <summary>
        /// The permission keys that the user holds, such as "URL:~/Admin/Organization".
        /// </summary>
        IEnumerable<string> GetPermissionsForUser(IUser user);
    }

    /// <summary>
    /// Reads the permissions from a text file: one line a user, its name and then its permission
    /// keys, separated by blanks. Lines starting with # are comments.
    /// </summary>
    public class AuthorizeService : IAuthorizeService
    {
        private readonly string permissionsFile;

        public AuthorizeService(string permissionsFile)
        {
            this.permissionsFile = permissionsFile;
        }

        public IEnumerable<string> GetPermissionsForUser(IUser user)
        {
            if (user == null || !user.IsAuthenticated || !File.Exists(permissionsFile))
                return Enumerable.Empty<string>();
            return File.ReadAllLines(permissionsFile)
                .Where(line => !line.StartsWith("#"))
                .Select(line => line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(fields => fields.Length > 1 && string.Equals(fields[0], user.Name, StringComparison.OrdinalIgnoreCase))
                .SelectMany(fields => fields.Skip(1))
                .ToList();
        }
    }
}
