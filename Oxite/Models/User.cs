namespace Oxite.Models
{
    public interface IUser
    {
        bool IsAuthenticated { get; }
        string Name { get; }
        T Cast<T>() where T : class, IUser;
    }

    /// <summary>
    /// A visitor of the site: signed in with a name, or anonymous.
    /// </summary>
    public class User : IUser
    {
        public User(string name, bool isAuthenticated)
        {
            Name = name;
            IsAuthenticated = isAuthenticated;
        }

        public bool IsAuthenticated { get; private set; }

        public string Name { get; private set; }

        public T Cast<T>() where T : class, IUser
        {
            return this as T;
        }
    }
}
