using System;
using System.Collections.Generic;
using common;

namespace DBEdit
{
    /// <summary>
    /// Profile database (profileDb.vdb beside the program): the profile types and their entries.
    /// DbEntry.profileType indexes typeDesc.
    /// </summary>
    public class ProfileDb : BaseConfigFile
    {
        public static string startPath = "";

        public List<ProfileType> typeDesc = new List<ProfileType>();
        public List<DbEntry> entryList = new List<DbEntry>();

        public ProfileDb()
        {
        }

        public ProfileDb(ProfileDb orig)
        {
            Update(orig);
        }

        protected override void Update(BaseConfigFile orig)
        {
            ProfileDb db = (ProfileDb)orig;
            typeDesc = new List<ProfileType>(db.typeDesc);
            entryList = new List<DbEntry>(db.entryList);
        }
    }
}
