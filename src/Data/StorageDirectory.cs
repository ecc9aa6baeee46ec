/*
 * Describes a storage folder as a root part and a relative part, plus optional credentials for
 * reaching it. The Path setter splits a full path with FileUtils.SplitPath, and the getter joins
 * the parts again. The relative part is always read through FileUtils.AppendDirectorySeparator.
 * Clone goes through MiscUtils.Clone, and the Serializable attribute marks the type for
 * serialization. Equality and hashing combine Path, UseAuth and the account.
 */
using System;

using Cyronex.DataArcUI.Utils;

namespace Cyronex.DataArcUI.Data
{
    [Serializable()]
    public class StorageDirectory : ICloneable
    {
        /// <summary>
        /// The public field and the Account property return the same object, so edits through
        /// either are shared.
        /// </summary>
        public AccountCredentials account = new AccountCredentials();
        private string relativePath;

        public string Path
        {
            get
            {
                return RootPath + RelativePath;
            }
            set
            {
                string root, relative;

                FileUtils.SplitPath(value, out root, out relative);

                RootPath = root;
                RelativePath = relative;
            }
        }

        public bool UseAuth
        {
            get;
            set;
        }

        public AccountCredentials Account 
        {
            get
            {
                return account;
            }
        }

        public string RootPath
        {
            get;
            private set;
        }

        public string RelativePath
        {
            get
            {
                return FileUtils.AppendDirectorySeparator(relativePath);
            }
            private set
            {
                relativePath = value;
            }
        }

        public object Clone()
        {
            return MiscUtils.Clone(this);
        }

         public override int GetHashCode()
        {
            return Path.GetHashCode() ^ UseAuth.GetHashCode() ^ Account.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            StorageDirectory p = obj as StorageDirectory;

            if (p == null)
            {
                return false;
            }

            // Path.Equals is an ordinal, case-sensitive comparison, so folders that differ only in
            // letter case are not equal.
            return Path.Equals(p.Path) && (UseAuth == p.UseAuth) && account.Equals(p.account);
        }
    }
}
