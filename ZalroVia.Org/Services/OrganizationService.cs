/*
 * Implements the organization service by passing both reads straight to the repository. The other
 * constructor dependencies are only stored in fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalroVia.Org.Models;
using ZalroVia.Org.Repositories;
using Oxite;
using Oxite.Infrastructure;
using Oxite.Models.Exceptions;
using Oxite.Services;
using Oxite.Validation;

namespace ZalroVia.Org.Services
{
    public class OrganizationService : IOrganizationService
    {
        private readonly IOrganizationRepository repository;
        private readonly IValidationService validator;
        private readonly IPluginEngine pluginEngine;
        private readonly IOxiteCacheModule cache;
        private readonly OxiteContext context;

        public OrganizationService(IOrganizationRepository repository, IValidationService validator, IPluginEngine pluginEngine, IModulesLoaded modules, OxiteContext context)
        {
            this.repository = repository;
            this.validator = validator;
            this.pluginEngine = pluginEngine;
            // Reverse().First() takes the last cache module in the loaded list. First throws if no
            // IOxiteCacheModule is loaded, so construction then fails.
            cache = modules.GetModules<IOxiteCacheModule>().Reverse().First();
            this.context = context;
        }

        #region IOrganizationService members

        public IEnumerable<Organization> GetOrganizations()
        {
            return repository.GetOrganizations();
        }

        /// <summary>
        /// The repository's result is returned unchanged, so an unknown id behaves however the
        /// repository handles it.
        /// </summary>
        public Organization GetOrganization(int id)
        {
            return repository.GetOrganization(id);
        }

        #endregion
    }
}
