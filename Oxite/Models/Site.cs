/*
 * The site of a request, known only by its ID.
 */
using System;

namespace Oxite.Models
{
    public class Site
    {
        public Guid ID { get; set; }
    }
}
