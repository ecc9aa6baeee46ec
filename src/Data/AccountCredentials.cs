/*
 * A serializable user and password pair compared by value: two instances are equal when both
 * strings match.
 */
using System;

namespace Cyronex.DataArcUI.Data
{
    [Serializable()]
    public class AccountCredentials
    {
        public string User
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        public override int GetHashCode()
        {
            // Null is hashed as an empty string, so instances that are equal always share a hash.
            return (User ?? String.Empty).GetHashCode() ^ (Password ?? String.Empty).GetHashCode();
        }

        public override bool Equals(object obj)
        {
            AccountCredentials p = obj as AccountCredentials;

            if (p == null)
            {
                return false;
            }

            return User == p.User && Password == p.Password;
        }
    }
}
