/*
 * Holds a ProfileDb and, on Update, swaps in a new ProfileDb built from another CryptedDb's db.
 */
using System;
using System.Data.SqlClient;
using security;

namespace DBEdit
{
    public class CryptedDb : BaseXml
    {
        public ProfileDb db = new ProfileDb();

        public override void Update(BaseXml bo)
        {
            try
            {
                // If bo is null or not a CryptedDb, the exception is swallowed and db keeps its
                // old value.
                db = new ProfileDb(((CryptedDb)bo).db);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
