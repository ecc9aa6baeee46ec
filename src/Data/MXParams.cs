/*
 * Holds the editable settings of one MX entry: URL, password, storage folder and two sets of CDR
 * credentials. The State property marks how the entry has changed since the last save, and
 * ServiceManager.SaveMXParams uses it to decide what to write. OrigUrl keeps the URL last saved,
 * so a renamed entry can have its old registrations removed.
 */
using System;

namespace Cyronex.DataArcUI.Data
{
    class MXParams : IStatedObject
    {
        private State state;
    
        public State State
        {
            get
            {
                return state;
            }

            // Setting Modified on a New entry is ignored, so an entry added since the last save
            // stays New however often it is edited.
            set
            {
                if (value ==  State.Modified && state == State.New)
                    return;

                state = value;
            }
        }

        public String Url
        {
            get;
            set;
        }

        public String Password
        {
            get;
            set;
        }

        public Status Status 
        {
            get;
            private set;
        }

        /// <summary>
        /// Null for an entry built by the constructor; LoadMXParams and a successful Save set it to
        /// Url, and SaveMXParams skips removing old registrations while it is null.
        /// </summary>
        public String OrigUrl
        {
            get;
            set;
        }

        /// <summary>
        /// All three objects exist from construction, so callers can fill in their fields at once;
        /// MXCDR and ExtMXCDR have no setter and are always edited in place.
        /// </summary>
        StorageDirectory customStorage = new StorageDirectory();
        AccountCredentials mxCDR = new AccountCredentials();
        AccountCredentials extMXCDR = new AccountCredentials();

        public MXParams(State state)
        {
            Status = new Status();
            State = state;
        }

        public bool UseCustomStorage
        {
            get;
            set;
        }

        public StorageDirectory CustomStorage
        {
            get
            {
                return customStorage;
            }

            set
            {
                customStorage = value;
            }
        }

        public bool UseReplication
        {
            get;
            set;
        }

        public string MXCDRDSN
        {
            get;
            set;
        }

        public AccountCredentials MXCDR
        {
            get
            {
                return mxCDR;
            }
        }

        public string ArchiveCDRDSN
        {
            get;
            set;
        }

        public AccountCredentials ExtMXCDR
        {
            get
            {
                return extMXCDR;
            }
        }
    }
}
