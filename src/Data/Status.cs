/*
 * Plain holder for three status strings, archive, db and cdr; the parameterless constructor leaves
 * all three null.
 */
namespace Cyronex.DataArcUI.Data
{
    class Status
    {
        internal string Archive
        {
            get;
            set;
        }

        internal string Db
        {
            get;
            set;
        }

        internal string Cdr
        {
            get;
            set;
        }

        internal Status()
        {
        }

        internal Status(string archive, string db, string cdr)
        {
            Archive = archive;
            Db = db;
            Cdr = cdr;
        }
    }
}
