// Stand-in for Telerik's MVC extensions (no served package has them): the builder that gives an
// IAuthorizeAttribute for an AuthorizeAttribute type, as the CMS's site map ACL module uses it.
using System;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace Telerik.Web.Mvc.Infrastructure.Implementation
{
    public class AuthorizeAttributeBuilder
    {
        /// <summary>
        /// A factory whose Invoke makes a new attribute of the given AuthorizeAttribute type, seen
        /// as an IAuthorizeAttribute whose IsAuthorized runs that type's AuthorizeCore.
        /// </summary>
        public Func<object, IAuthorizeAttribute> Build(Type attributeType)
        {
            return state => new AuthorizeAttributeAdapter((AuthorizeAttribute)Activator.CreateInstance(attributeType));
        }

        private class AuthorizeAttributeAdapter : IAuthorizeAttribute
        {
            private static readonly MethodInfo authorizeCore = typeof(AuthorizeAttribute).GetMethod("AuthorizeCore", BindingFlags.Instance | BindingFlags.NonPublic);
            private readonly AuthorizeAttribute attribute;

            public AuthorizeAttributeAdapter(AuthorizeAttribute attribute)
            {
                this.attribute = attribute;
            }

            public int Order
            {
                get { return attribute.Order; }
                set { attribute.Order = value; }
            }

            public string Roles
            {
                get { return attribute.Roles; }
                set { attribute.Roles = value; }
            }

            public string Users
            {
                get { return attribute.Users; }
                set { attribute.Users = value; }
            }

            public bool IsAuthorized(HttpContextBase httpContext)
            {
                return (bool)authorizeCore.Invoke(attribute, new object[] { httpContext });
            }
        }
    }
}
