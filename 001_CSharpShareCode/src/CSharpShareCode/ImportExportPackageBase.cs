/*
 * Defines the contract for database import/export packages: a target name and path, a collected
 * error list, and boolean Import and Export results.
 */
using System.Collections.Generic;

namespace CSharpShareCode
{
    public abstract class ImportExportPackageBase
    {
        protected const string SQL_CONNECTION_STRING_PREFIX = "Data Source=";

        public abstract string TargetDBName { get; }

        public abstract string TargetDBPath { get; protected set; }

        public abstract List<string> ErrorsList { get; protected set; }

        public abstract bool Import();

        public abstract bool Export();
    }
}
