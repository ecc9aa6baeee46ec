/*
 * A user control for choosing an ODBC data source name and entering a user and password for it.
 * The constructor fills the combo box once by asking the ODBC driver manager for every data
 * source: it allocates an environment handle, sets ODBC 3 behaviour, fetches names one at a time
 * and frees the handle. Each property reads or writes a field's text directly, and every edit in
 * the three fields raises Changed with the control as sender.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Cyronex.DataArcUI.Controls
{
    public partial class DSNSelector : UserControl
    {
        /// <summary>
        /// Numeric codes passed to the native ODBC calls below; they must match the values the ODBC
        /// API defines.
        /// </summary>
        const short SQL_HANDLE_ENV = 1;
        const int SQL_ATTR_ODBC_VERSION = 200;
        const int SQL_OV_ODBC3 = 3;
        const ushort SQL_FETCH_NEXT = 1;
        const ushort SQL_FETCH_FIRST = 2;

        [DllImport("odbc32.dll")]
        static extern short SQLAllocHandle(short handleType, IntPtr inputHandle, out IntPtr outputHandle);

        [DllImport("odbc32.dll")]
        static extern short SQLSetEnvAttr(IntPtr environment, int attribute, IntPtr value, int stringLength);

        [DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
        static extern short SQLDataSources(IntPtr environment, ushort direction, StringBuilder serverName, short bufferLength1, out short nameLength1, StringBuilder description, short bufferLength2, out short nameLength2);

        [DllImport("odbc32.dll")]
        static extern short SQLFreeHandle(short handleType, IntPtr handle);

        /// <summary>
        /// Raised on every edit of the data source name, the user or the password.
        /// </summary>
        public event EventHandler Changed;

        public DSNSelector()
        {
            InitializeComponent();
            // The list is built only here, so a data source added later appears only in a new
            // instance of the control.
            cbDSN.Items.AddRange(GetDataSourceNames());
        }

        /// <summary>
        /// The ODBC data source names of the machine, user and system ones.
        /// </summary>
        private static string[] GetDataSourceNames()
        {
            var names = new System.Collections.Generic.List<string>();
            IntPtr env;

            // Any return other than 0 counts as failure and gives an empty list; the user can
            // still type a name.
            if (SQLAllocHandle(SQL_HANDLE_ENV, IntPtr.Zero, out env) != 0)
            {
                return names.ToArray();
            }

            try
            {
                // The driver manager requires an ODBC version on the environment before
                // enumerating data sources.
                SQLSetEnvAttr(env, SQL_ATTR_ODBC_VERSION, new IntPtr(SQL_OV_ODBC3), 0);

                // Both buffers are reused for every row. Their capacity is passed as the buffer
                // length, so a longer name comes back truncated with status 1, which the loop
                // still accepts.
                var name = new StringBuilder(256);
                var description = new StringBuilder(256);
                short nameLength, descriptionLength;
                // The first call must start the list from the beginning; every later call
                // continues it.
                var direction = SQL_FETCH_FIRST;

                // 0 is SQL_SUCCESS and 1 SQL_SUCCESS_WITH_INFO; SQL_NO_DATA ends the list.
                while (SQLDataSources(env, direction, name, (short)name.Capacity, out nameLength, description, (short)description.Capacity, out descriptionLength) <= 1)
                {
                    // Only the name is kept; the description buffer is filled but not read.
                    names.Add(name.ToString());
                    direction = SQL_FETCH_NEXT;
                }
            }
            finally
            {
                // Runs even if the loop throws, so the handle is released on every path after a
                // successful allocation.
                SQLFreeHandle(SQL_HANDLE_ENV, env);
            }
            return names.ToArray();
        }

        public string SelectedDSN
        {
            get
            {
                // The combo box also accepts typed text, so this may be a name not in the list.
                return cbDSN.Text;
            }
            set
            {
                // Null is stored as an empty string, so setting null and then reading gives "".
                cbDSN.Text = value ?? String.Empty;
            }
        }

        public string User
        {
            get
            {
                return tbUser.Text;
            }
            set
            {
                tbUser.Text = value;
            }
        }

        public string Password
        {
            get
            {
                return tbPassword.Text;
            }
            set
            {
                tbPassword.Text = value;
            }
        }

        private void SomethingChanged(object sender, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }
    }
}
