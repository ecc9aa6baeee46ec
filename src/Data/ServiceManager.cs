/*
 * Loads the archive service's settings from the native parameter store into properties for the UI
 * and writes them back on Save. It also forwards service start, stop and status calls to DAAPI.
 * The constructor initialises the native API with a status callback, and Load then fills every
 * property, including the MXParams list and the shared StorageDirectory. Save relies on that
 * loaded state: it compares the current values with the stored ones, writes each group through
 * DAAPI.SetValue and commits with DAAPI.Save. Only after that commit does it reset the per-MX
 * change tracking.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Cyronex.DataArcUI.Utils;

namespace Cyronex.DataArcUI.Data
{
    /// <summary>
    /// A value type, so Communication.Port cannot be assigned through the property; changing the
    /// port means assigning a whole new Communication, as Load does.
    /// </summary>
    public struct Communication
    {
        ushort port;
        string password;

        public ushort Port 
        {
            get
            {
                return port;
            }

            set
            {
                port = value;
            }        
        }

        public string Password 
        {
            get
            {
                return password;
            }

            set
            {
                password = value;
            }
        }

        public Communication(ushort port, string password)
        {
            this.port = port;
            this.password = password;
        }
    }

    class ServiceManager
    {
        /// <summary>
        /// Load puts this string into Account.Password when a custom service account is found,
        /// because only the login is read back; AccountChanged then counts any other password as a
        /// change.
        /// </summary>
        internal string sDefPassowrd = "password";
        AccountCredentials account = new AccountCredentials();
        List<MXParams> mxParamsCollection = new List<MXParams>();
        StorageDirectory storage = new StorageDirectory();

        /// <summary>
        /// Status and ArchiveDBAccount are created before the native API is initialised, so both
        /// are non-null even if Init reports failure.
        /// </summary>
        public ServiceManager(DAAPI.SetStatusDelegate dlg)
        {
            Status = new Status();
            ArchiveDBAccount = new AccountCredentials();
            Init(dlg);
        }

        public void Start()
        {
            DAAPI.StartService();
        }

        public bool Restart()
        {
            return DAAPI.RestartService();
        }

        public void Stop()
        {
            DAAPI.StopService();
        }

        public bool IsRunning()
        {
            return DAAPI.IsServiceRunning();
        }

        public bool IsInstalled()
        {
            return DAAPI.IsInstalled();
        }
        
        public bool Done()
        {
            return DAAPI.Done();
        }

        public bool Init(DAAPI.SetStatusDelegate dlg)
        {
            return DAAPI.Init(dlg);
        }

        public bool UseCustomAccount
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

        public Communication Communication
        {
            get;
            set;
        }

        public bool UseCustomArchiveDB
        {
            get;
            set;
        }

        public string ArchiveDbDSN
        {
            get;
            set;
        }

        public AccountCredentials ArchiveDBAccount
        {
            get;
            private set;
        }

        public List<MXParams> MXParamsCollection
        {
            get
            {
                return mxParamsCollection;
            }
        }

        public StorageDirectory Storage
        {
            get
            {
                return storage;
            }
        }
        
        public bool RebuildDb
        {
            get;
            set;
        }

        public bool UseMp3
        {
            get;
            set;
        }

        public string Mp3Quality
        {
            get;
            set;
        }

        public string Mp3Bitrate
        {
            get;
            set;
        }

        public bool TruncRequire
        {
            get;
            set;
        }

        public DateTime TruncDate
        {
            get;
            set;
        }

        public int CdrChunk
        {
            get;
            set;
        }

        /// <summary>
        /// Returns true when the account mode flipped. Example: the native account is "System" and
        /// UseCustomAccount is true, so the check is true == true and the method reports a change.
        /// With a custom account on both sides, it reports a change only if the user name differs
        /// or the password is no longer sDefPassowrd.
        /// </summary>
        public bool AccountChanged()
        {
            var account = DAAPI.GetServiceAccount();
            
            if ((String.IsNullOrEmpty(account) || account == DAAPI.vSystemAccount) == UseCustomAccount)
            {
                return true;
            }

            if (!UseCustomAccount)
            {
                return false;
            }

            return Account.User != account ||  Account.Password != sDefPassowrd;
        }

        /// <summary>
        /// Returns false unless the update flag is set, the user agrees and at least one MX exists.
        /// The first MX's URL serves as the host for the installer download, and any older copy in
        /// the temp folder is deleted first. The downloaded file is started with the "runas" verb,
        /// which asks Windows for elevation. Any exception during download or launch yields false.
        /// </summary>
        public bool CheckAndRunUpdate()
        {
            if (!DAAPI.UpdateAvailable())
            {
                return false;
            }

            if (MessageBox.Show("New version of Data Archive UI found. Do you want to install it now?", "Data Archive UI - Update", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }

            var fileName = Path.GetTempPath() + "\\mxdataarch_setup.exe";

            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            if (mxParamsCollection.Count == 0)
            {
                return false;
            }

            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                wc.DownloadFile(String.Format("http://{0}/mxdataarch_setup.exe", mxParamsCollection[0].Url), fileName);

                System.Diagnostics.Process procInfo = new System.Diagnostics.Process();
                procInfo.StartInfo.FileName = fileName;
                procInfo.StartInfo.Verb = "runas";
                procInfo.Start();

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public Status Status
        {
            get;
            private set;
        }
     
        /// <summary>
        /// Missing values get defaults here: port 7456 when service_port does not parse, CdrChunk
        /// 1000, Mp3Quality "3", Mp3Bitrate "8" and a truncation date one year before today. A
        /// non-empty but malformed cdr_chunk or trunc_date makes int.Parse or DateTime.Parse throw,
        /// because nothing here catches it. Otherwise the method always returns true.
        /// </summary>
        public bool Load()
        {
            UInt16 port;

            if (!UInt16.TryParse(DAAPI.GetValue(DAAPI.nServicePort), out port))
            {
                port = 7456;
            }

            Communication = new Communication(port, DAAPI.GetValue(DAAPI.nServicePassword));

            UseCustomArchiveDB = DAAPI.GetValue(DAAPI.nDbInterface) == DAAPI.vODBC;
            ArchiveDbDSN = DAAPI.GetValue(DAAPI.nDbSourceName);
            ArchiveDBAccount.User = DAAPI.GetValue(DAAPI.nDbUserName);
            ArchiveDBAccount.Password = DAAPI.GetValue(DAAPI.nDbPassword);
              
            // Boolean parameters match exact lowercase "true", the form SaveGeneral writes, so
            // "True" here reads as false.
            RebuildDb = DAAPI.GetValue(DAAPI.nDbRebuild) == true.ToString().ToLower();
              
            var chunk = DAAPI.GetValue(DAAPI.nCdrChunk);
            if (chunk.Length != 0)
            {
                CdrChunk = int.Parse(chunk);
            }
            else
            {
                CdrChunk = 1000;
            }

            UseMp3 = DAAPI.GetValue(DAAPI.nUseMp3) == true.ToString().ToLower();
              
            Mp3Quality = DAAPI.GetValue(DAAPI.nMp3Quality);

            if (Mp3Quality.Length == 0)
            {
                Mp3Quality = "3";
            }

            Mp3Bitrate = DAAPI.GetValue(DAAPI.nMp3Bitrate);

            if (Mp3Bitrate.Length == 0)
            {
                Mp3Bitrate = "8";
            }

            // Root and relative parts are stored separately and joined here; the Path setter
            // splits them again through FileUtils.SplitPath.
            Storage.Path = DAAPI.GetValue(DAAPI.nStorageRoot) + DAAPI.GetValue(DAAPI.nStoragePath);

            var user = DAAPI.GetValue(DAAPI.nStorageUser);  
            // An empty user or "System" means no authentication, and both credential fields are
            // then cleared.
            Storage.UseAuth = !String.IsNullOrEmpty(user) && (user != DAAPI.vSystemAccount);
            Storage.Account.User = Storage.UseAuth ? user : String.Empty;
            Storage.Account.Password = Storage.UseAuth ? DAAPI.GetValue(DAAPI.nStoragePassowrd) : String.Empty;

            // Must follow the Storage.Path assignment, because LoadMXParams compares each MX
            // folder with the shared storage path.
            LoadMXParams();

            var account = DAAPI.GetServiceAccount();
            UseCustomAccount = !String.IsNullOrEmpty(account) && (account != DAAPI.vSystemAccount);
            Account.User = UseCustomAccount ? account : String.Empty;
            Account.Password = UseCustomAccount ? sDefPassowrd : String.Empty;

            TruncRequire = DAAPI.GetValue(DAAPI.nTruncRequired) == "true";

            var truncDate = DAAPI.GetValue(DAAPI.nTruncDate);
            if (truncDate.Length > 0)
            {
                TruncDate = DateTime.Parse(truncDate);
            }
            else
            {
                TruncDate = DateTime.Today.AddYears(-1);
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the list from mx_list: empty pieces from a trailing or doubled ';' are skipped,
        /// and every entry starts Intact with OrigUrl equal to Url.
        /// </summary>
        private void LoadMXParams()
        {
            MXParamsCollection.Clear();
            var lst = DAAPI.GetValue(DAAPI.nMXList).Split(new char[] {';'});

            foreach(var url in lst)
            {
                if (String.IsNullOrEmpty(url))
                    continue;

                var p = new MXParams(State.Intact);
              
                p.Url = url;
                p.OrigUrl = url;

                p.Password = DAAPI.GetMXValue(p.Url, DAAPI.nMXPassword);

                p.CustomStorage.Path = DAAPI.GetMXValue(p.Url, DAAPI.nStorageRoot) + DAAPI.GetMXValue(p.Url, DAAPI.nStoragePath);
                // An entry counts as using custom storage unless its folder equals the shared
                // storage path followed by its URL as a directory name.
                p.UseCustomStorage = p.CustomStorage.Path != Storage.Path + FileUtils.AppendDirectorySeparator(p.Url);

                p.MXCDRDSN = DAAPI.GetMXValue(url, DAAPI.nMXCdrSource);
                p.MXCDR.User = DAAPI.GetMXValue(p.Url, DAAPI.nMXCdrUsername);
                p.MXCDR.Password = DAAPI.GetMXValue(url, DAAPI.nMXCdrPassword);

                p.ArchiveCDRDSN = DAAPI.GetMXValue(url, DAAPI.nMXCdrExtSource);
                p.ExtMXCDR.User = DAAPI.GetMXValue(url, DAAPI.nMXCdrExtUsername);
                p.ExtMXCDR.Password = DAAPI.GetMXValue(url, DAAPI.nMXCdrExtPassword);

                p.UseReplication = !String.IsNullOrEmpty(p.MXCDR.User);  //based on value of mx_cdr_username paramter

                MXParamsCollection.Add(p);
            }
        }

        /// <summary>
        /// SaveAccount runs before any parameter is written, so a failed service logon leaves the
        /// stored parameters untouched. Only after DAAPI.Save succeeds are removed entries dropped
        /// and the others reset to Intact with OrigUrl updated; a failed save keeps them for the
        /// next attempt. Only DAAPIExceptions.Generic is caught here; its message is shown with the
        /// first open form's title as caption.
        /// </summary>
        public bool Save()
        {
            try
            {
                UpdateMXStorage();
                if (!SaveAccount())
                {
                    return false;
                }

                SaveGeneral();
                SaveStorage();
                SaveMXParams();
                SaveTruncParams();

                if (!DAAPI.Save())
                {
                    return false;
                }

                mxParamsCollection.RemoveAll(mx => mx.State == State.Removed);
                foreach (var mx in MXParamsCollection)
                {
                    mx.State = State.Intact;
                    mx.OrigUrl = mx.Url;
                }

                return true;
            }
            catch (DAAPIExceptions.Generic ex)
            {
                MessageBox.Show("Error detected while saving: " + Environment.NewLine + Environment.NewLine + ex.Message, Application.OpenForms[0].Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Must run before SaveStorage, since it detects a change by comparing the in-memory shared
        /// storage with the values still stored. On a change, each entry that is not removed and
        /// does not use custom storage moves to the new shared path plus its URL and is marked
        /// Modified.
        /// </summary>
        private void UpdateMXStorage()
        {
            if (storage.RootPath != DAAPI.GetValue(DAAPI.nStorageRoot) || storage.RelativePath != DAAPI.GetValue(DAAPI.nStoragePath))
            {
                foreach(var mx in mxParamsCollection)
                {
                    if (!mx.UseCustomStorage && mx.State != State.Removed)
                    {
                        mx.CustomStorage.Path = storage.Path + mx.Url;
                        mx.State = State.Modified;
                    }
                }
            }
        }

        private void SaveGeneral()
        {
            DAAPI.SetValue(DAAPI.nServicePort, Communication.Port.ToString());
            DAAPI.SetValue(DAAPI.nServicePassword, Communication.Password);
            DAAPI.SetValue(DAAPI.nDbInterface, UseCustomArchiveDB ? DAAPI.vODBC : DAAPI.vSqlite);
            DAAPI.SetValue(DAAPI.nDbSourceName, ArchiveDbDSN);
            DAAPI.SetValue(DAAPI.nDbUserName, ArchiveDBAccount.User);
            DAAPI.SetValue(DAAPI.nDbPassword, ArchiveDBAccount.Password);
            DAAPI.SetValue(DAAPI.nDbRebuild, RebuildDb.ToString().ToLower());
            DAAPI.SetValue(DAAPI.nUseMp3, UseMp3.ToString().ToLower());
            DAAPI.SetValue(DAAPI.nMp3Quality, Mp3Quality);
            DAAPI.SetValue(DAAPI.nMp3Bitrate, Mp3Bitrate);
            DAAPI.SetValue(DAAPI.nCdrChunk, CdrChunk.ToString());
        }

        /// <summary>
        /// Without authentication the storage user is written as "System" with an empty password,
        /// which Load reads back as UseAuth false; db_root and db_path receive the same folder as
        /// storage.
        /// </summary>
        private void SaveStorage()
        {
            DAAPI.SetValue(DAAPI.nStorageRoot, Storage.RootPath);
            DAAPI.SetValue(DAAPI.nStoragePath, Storage.RelativePath);

            DAAPI.SetValue(DAAPI.nStorageUser, Storage.UseAuth ? Storage.Account.User : DAAPI.vSystemAccount);
            DAAPI.SetValue(DAAPI.nStoragePassowrd, Storage.UseAuth ? Storage.Account.Password : String.Empty);
            
            DAAPI.SetValue(DAAPI.nDbRoot, Storage.RootPath);
            DAAPI.SetValue(DAAPI.nDbPath, Storage.RelativePath);
        }

        /// <summary>
        /// Calls the native logon only when AccountChanged reports a difference; empty login and
        /// password select the non-custom account, which Load then sees as empty or "System".
        /// </summary>
        private bool SaveAccount()
        {
            if (AccountChanged())
            {
                bool result;
                
                if (UseCustomAccount)
                {
                    result = DAAPI.SetServiceAccount(Account.User, Account.Password);
                }
                else
                {
                    result = DAAPI.SetServiceAccount("", "");
                }
                
                if (!result)
                {
                    MessageBox.Show("Service logon failure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            
            }
            return true;
        }

        /// <summary>
        /// Intact entries are skipped. A renamed or removed entry first loses the CDR and archive
        /// registrations under its old URL, as long as OrigUrl is set. A removed entry stops there;
        /// the others are registered and written under the current URL, with CDR keys written only
        /// while replication is on. Any native refusal throws and leaves later entries unwritten.
        /// </summary>
        private void SaveMXParams()
        {           
            foreach(var mx in mxParamsCollection)
            {
                if (mx.State == State.Intact)
                    continue;

                if ((mx.Url != mx.OrigUrl) || (mx.State == State.Removed))
                {
                    if (mx.OrigUrl != null)
                    {
                        DAAPI.RemoveMXCdr(mx.OrigUrl);
                        DAAPI.RemoveMXArchive(mx.OrigUrl);
                    }
                }

                if (mx.State == State.Removed)
                    continue;

                if (mx.UseReplication)
                {
                    DAAPI.AddMXCdr(mx.Url);
                }
                else
                {
                    DAAPI.RemoveMXCdr(mx.OrigUrl);
                }

                DAAPI.AddMXArchive(mx.Url);

                DAAPI.SetMXValue(mx.Url, DAAPI.nMXUrl, mx.Url);
                DAAPI.SetMXValue(mx.Url, DAAPI.nMXPassword, mx.Password);
                DAAPI.SetMXValue(mx.Url, DAAPI.nStorageRoot, mx.CustomStorage.RootPath);
                DAAPI.SetMXValue(mx.Url, DAAPI.nStoragePath, mx.CustomStorage.RelativePath);
             
                if (mx.UseReplication)
                {
                    DAAPI.SetMXValue(mx.Url, DAAPI.nMXCdrSource, mx.MXCDRDSN);
                    DAAPI.SetMXValue(mx.Url, DAAPI.nMXCdrUsername, mx.MXCDR.User);
                    DAAPI.SetMXValue(mx.Url, DAAPI.nMXCdrPassword, mx.MXCDR.Password);
   
                    DAAPI.SetMXValue(mx.Url, DAAPI.nMXCdrExtSource, mx.ArchiveCDRDSN);
                    DAAPI.SetMXValue(mx.Url, DAAPI.nMXCdrExtUsername, mx.ExtMXCDR.User);
                    DAAPI.SetMXValue(mx.Url, DAAPI.nMXCdrExtPassword, mx.ExtMXCDR.Password);               
                }
            }
        }

        private void SaveTruncParams()
        {
            DAAPI.SetValue(DAAPI.nTruncRequired, TruncRequire ? "true" : "false");
            // The yyyy-MM-dd form is what Load later hands to DateTime.Parse.
            DAAPI.SetValue(DAAPI.nTruncDate, TruncDate.ToString("yyyy-MM-dd"));
        }
    }
}
