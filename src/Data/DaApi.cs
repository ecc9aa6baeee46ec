/*
 * Wraps the exports of data_arc_api.dll in static C# methods that take and return managed strings.
 * Each wrapper copies its string arguments into unmanaged ANSI buffers and calls the export. It
 * then copies any returned string back and frees its own buffers in a finally block. Values are
 * stored in named domains under plain string keys, and per-MX values are keyed as url:name inside
 * the params domain. A false result from SetValue or from the MX add and remove calls becomes a
 * DAAPIExceptions subclass, while the service-control calls pass the native success flag through
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Cyronex.DataArcUI.Data
{
    class DAAPI
    {
        /// <summary>
        /// Callback handed to InitApi; the native side passes domain, name and value as raw string
        /// pointers, so a receiver has to convert them itself.
        /// </summary>
        public delegate void SetStatusDelegate(IntPtr domain, IntPtr name, IntPtr value);

        /// <summary>
        /// The three domain names select which native table GetValue and SetValue address: params
        /// is the default, GetStatus reads status, and UpdateAvailable reads flags.
        /// </summary>
        public const string nDomainFlags = "flags";
        public const string nDomainParams = "params";

        public const string nDomainStuatus = "status";

        /// <summary>
        /// Keys in the params domain; ServiceManager.Load reads them and its Save helpers write
        /// them back under the same names.
        /// </summary>
        public const string nServicePort = "service_port";
        public const string nServicePassword = "service_password";
        
        public const string nDbInterface = "db_interface";
        public const string nDbSourceName = "db_source_name";
        public const string nDbUserName = "db_user_name";
        public const string nDbPassword = "db_password";

        public const string nDbRebuild = "db_rebuild_enabled";

        public const string nUseMp3 = "use_mp3";
        public const string nMp3Quality = "mp3_quality";
        public const string nMp3Bitrate = "mp3_bitrate";

        public const string nDbRoot = "db_root";
        public const string nDbPath = "db_path";

        public const string nStorageRoot = "storage_root";
        public const string nStoragePath = "storage_path";
        public const string nStorageUser = "storage_user";
        public const string nStoragePassowrd = "storage_password";
        
        /// <summary>
        /// Used through GetMXValue and SetMXValue, these keys get a url: prefix, so each MX keeps
        /// its own copy; storage_root and storage_path are reused the same way.
        /// </summary>
        public const string nMXUrl = "mx_url";
        public const string nMXPassword = "mx_password";
        
        public const string nMasterMXUrl = "master_mx_url";
        public const string nMasterMXPassword = "master_mx_password";

        public const string nUpdateUI = "update-ui";
        


        public const string nMXCdrSource = "mx_cdr_source";
        public const string nMXCdrUsername = "mx_cdr_username";
        public const string nMXCdrPassword = "mx_cdr_password";

        public const string nMXCdrExtSource = "extcdr_source";
        public const string nMXCdrExtUsername = "extcdr_name";
        public const string nMXCdrExtPassword = "extcdr_password";

        /// <summary>
        /// Holds the configured MX URLs joined by ';', which LoadMXParams splits apart.
        /// </summary>
        public const string nMXList = "mx_list";

        /// <summary>
        /// The two values written to db_interface; Load treats any value other than odbc as not
        /// using a custom archive database.
        /// </summary>
        public const string vODBC = "odbc";
        public const string vSqlite = "sqlite";

        /// <summary>
        /// Written as storage_user when storage needs no authentication; a storage user or service
        /// account that is empty or equal to this value is read back as "no custom account".
        /// </summary>
        public const string vSystemAccount = "System";

        public const string nService = "service";
        public const string nDb = "db";
        public const string nCdr = "cdr";
        public const string nDA = "da";
        
        /// <summary>
        /// trunc_require is stored as "true" or "false" and trunc_date as yyyy-MM-dd;
        /// ServiceManager.Load falls back to defaults when either is empty.
        /// </summary>
        public const string nTruncRequired = "trunc_require";
        public const string nTruncDate = "trunc_date";
        public const string nCdrChunk = "cdr_chunk";

        /// <summary>
        /// Returned by GetStatus instead of asking the native side when the service is stopped or
        /// not installed.
        /// </summary>
        public const string sUnknown = "unknown";
        
        /// <summary>
        /// Shared signature of AddCdr, DelCdr, AddArchive and DelArchive, so InvokeFunction can
        /// marshal the single argument once for all four.
        /// </summary>
        delegate Boolean FunctionOneStrParam(IntPtr str);
        
        /// <summary>
        /// Every import below names this library; the runtime loads it on the first call to any of
        /// them.
        /// </summary>
        const string DllName = "data_arc_api.dll";

        /// <summary>
        /// UnmanagedType.I1 makes the marshaller read each bool result as one byte instead of the
        /// default four-byte Win32 BOOL.
        /// </summary>
        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool InitApi(SetStatusDelegate cb);

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool DoneApi();

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool LoadParams();

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SaveParams();

        /// <summary>
        /// Argument order is name then domain; SetValue below takes name, value, domain.
        /// </summary>
        [DllImport(DllName)]
        static extern IntPtr GetValue(IntPtr name, IntPtr domain);

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SetValue(IntPtr name, IntPtr value, IntPtr domain);

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool AddCdr(IntPtr mx_url);

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool DelCdr(IntPtr src_url);

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool AddArchive(IntPtr mx_url);

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool DelArchive(IntPtr mx_url);

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool IsServiceInstalled();

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool IsServiceStopped();

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool StartServiceAsync();

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool StopServiceAsync();

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool RestartServiceAsync();

        [DllImport(DllName)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SetServiceLogOn(IntPtr pLogin, IntPtr pPassword);
        
        /// <summary>
        /// Returns the service login as a native ANSI string, which GetServiceAccount copies into a
        /// managed string.
        /// </summary>
        [DllImport(DllName)]
        static extern IntPtr GetServiceLogOn();   

        /// <summary>
        /// Returns true or throws: a null param is sent as an empty string, and a false result
        /// raises DAAPIExceptions.Invoke carrying the export's name and the original param. The
        /// finally block frees the CoTaskMem buffer on both paths.
        /// </summary>
        static bool InvokeFunction(string param, FunctionOneStrParam func)
        {
            var pParam = Marshal.StringToCoTaskMemAnsi(param == null ? string.Empty : param);

            try
            {
                if (!func(pParam))
                {
                    // func.Method.Name is the name of the extern bound to the delegate, for
                    // example "DelArchive", so the message shows which native call refused.
                    throw new DAAPIExceptions.Invoke(func.Method.Name, param);
                }
            }
            finally
            {
                Marshal.FreeCoTaskMem(pParam);
            }
            return true;
        }

        /// <summary>
        /// Public string overload of the extern GetValue. It marshals both strings, calls the
        /// export and copies the result with PtrToStringAnsi; a null result pointer yields a null
        /// string.
        /// </summary>
        public static string GetValue(string name, string domain)
        {
            var pName = Marshal.StringToHGlobalAnsi(name);
            var pDomain = Marshal.StringToHGlobalAnsi(domain);

            try
            {
                var pRes = GetValue(pName, pDomain);
                
                return Marshal.PtrToStringAnsi(pRes);
            }
            finally
            {
                Marshal.FreeHGlobal(pName);
                Marshal.FreeHGlobal(pDomain);
            }
        }

        /// <summary>
        /// Builds the per-MX key by joining URL and name with a colon, for example url "mx1" and
        /// name "mx_password" read key "mx1:mx_password" from the params domain.
        /// </summary>
        internal static string GetMXValue(string url, string name)
        {
            return GetValue(url + ':' + name);
        }

        internal static string GetValue(string name)
        {
            return GetValue(name, nDomainParams);
        }

        /// <summary>
        /// IsServiceRunning is checked first, so a stopped service gives "unknown" without
        /// IsServiceInstalled being queried.
        /// </summary>
        internal static string GetStatus(string name)
        {
            if (!IsServiceRunning() || !IsServiceInstalled())
            {
                return sUnknown;
            }
            return GetValue(name, nDomainStuatus);
        }

        internal static string GetMXStatus(string url, string name)
        {
            return GetStatus(url + ':' + name);
        }

        internal static void SetMXValue(string url, string name, string value)
        {
            SetValue(url + ':' + name, value);
        }

        /// <summary>
        /// A false result from the export raises DAAPIExceptions.Save naming the key;
        /// ServiceManager.Save catches this as DAAPIExceptions.Generic and reports it.
        /// </summary>
        internal static void SetValue(string name, string value, string domain)
        {
            var pName = Marshal.StringToHGlobalAnsi(name);
            var pDomain = Marshal.StringToHGlobalAnsi(domain);
            // A null value is sent as an empty string rather than as a null pointer.
            var pValue = Marshal.StringToHGlobalAnsi((value == null) ? String.Empty : value);

            try
            {
                if (!SetValue(pName, pValue, pDomain))
                {
                    throw new DAAPIExceptions.Save(name);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pName);
                Marshal.FreeHGlobal(pDomain);

                if (pValue != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pValue);
                }
            }
        }

        internal static void SetValue(string name, string value)
        {
            SetValue(name, value, nDomainParams);
        }

        /// <summary>
        /// Init, Done, Load and Save return the native success flag unchanged and throw nothing
        /// themselves.
        /// </summary>
        internal static bool Init(SetStatusDelegate dlg)
        {
            return InitApi(dlg);
        }

        internal static bool Done()
        {
            return DoneApi();
        }

        internal static bool Load()
        {
            return LoadParams();
        }

        internal static bool Save()
        {
            return SaveParams();
        }

        /// <summary>
        /// Defined as the negation of IsServiceStopped; there is no separate "is running" export.
        /// </summary>
        internal static bool IsServiceRunning()
        {
            return !IsServiceStopped();
        }

        /// <summary>
        /// ServiceManager.SaveAccount passes two empty strings here to leave a custom logon, and
        /// real credentials to set one.
        /// </summary>
        internal static bool SetServiceAccount(string name, string password) 
        {
            var pName = Marshal.StringToHGlobalAnsi(name);
            var pPassword = Marshal.StringToHGlobalAnsi(password);

            try
            {
                return SetServiceLogOn(pName, pPassword);
            }
            finally
            {
                Marshal.FreeHGlobal(pName);
                Marshal.FreeHGlobal(pPassword);
            }
        }

        internal static bool UpdateAvailable()
        {
            // Reads update-ui from the flags domain and matches "true" regardless of case, so
            // "True" and "TRUE" both count.
            return GetValue(nUpdateUI, nDomainFlags).ToLower() == true.ToString().ToLower();
        }

        internal static string GetServiceAccount()
        {
            return Marshal.PtrToStringAnsi(GetServiceLogOn()); 
        }

        /// <summary>
        /// These four wrappers only ever return true, because InvokeFunction throws
        /// DAAPIExceptions.Invoke on any native failure.
        /// </summary>
        internal static bool AddMXArchive(string url)
        {
            return InvokeFunction(url, AddArchive);
        }

        internal static bool AddMXCdr(string url)
        {
            return InvokeFunction(url, AddCdr);
        }

        internal static bool RemoveMXArchive(string url)
        {
            return InvokeFunction(url, DelArchive);
        }

        internal static bool RemoveMXCdr(string url)
        {
            return InvokeFunction(url, DelCdr);
        }

        internal static bool StartService()
        {
            return StartServiceAsync(); 
        }

        internal static bool RestartService()
        {
            return RestartServiceAsync();
        }
       
        internal static bool StopService()
        {
            return StopServiceAsync(); 
        }

        internal static bool IsInstalled()
        {
            return IsServiceInstalled();
        }
    }

    /// <summary>
    /// Every exception here derives from Generic, so one catch of DAAPIExceptions.Generic in
    /// ServiceManager.Save covers both save and invoke failures.
    /// </summary>
    class DAAPIExceptions 
    {
        internal class Generic : ApplicationException
        {
            public Generic(String msg) : base(msg)
            {
            }
        }

        internal class Save : Generic
        {
            public Save(String paramName)
                : base(String.Format("Unable to save paramter: {0}", paramName))
            {
            }
        }

        internal class Invoke : Generic
        {
            /// <summary>
            /// The message spans two lines, for example "Unable to invoke function: AddArchive", a
            /// newline, then "with parameter: mx1".
            /// </summary>
            public Invoke(String funcName, String param)
                : base(String.Format("Unable to invoke function: {0}{1}with parameter: {2}", funcName, Environment.NewLine, param))
            {
            }
        }
    }
}
