/*
 * Models a tree of report-generation settings, where each node holds string options and child
 * settings, and an attribute marks the option type for XML serialization. The copy constructor
 * makes a detached copy: it clones each option, leaves the child list empty and the parent null,
 * and replaces the short description with the backslash-joined path from the root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace reportGeneration
{
    public class RepGenOption
    {
        public String description = "";
        public String value = "";
        public String typ = "";
        public RepGenOption() { }
        /// <summary>
        /// Copies the three strings field by field, so the new option is a separate object from the
        /// source.
        /// </summary>
        public RepGenOption(RepGenOption rgo)
        {
            description = rgo.description;
            typ = rgo.typ;
            value = rgo.value;
        }
    };
    [XmlInclude(typeof(RepGenOption))]
    public class ReportGenerationSetting
    {
        public ReportGenerationSetting parent;
        public bool addAllChildren;
        public bool useRootForVerifyEdit;
        public String shortDescription = "";
        public String longDescription = "";
        public String id = "";
        public List<ReportGenerationSetting> settings = new List<ReportGenerationSetting>();
        public List<RepGenOption> options = new List<RepGenOption>();
        public bool allowDelete = true;
        public bool allowMove = true;
        public ReportGenerationSetting() { }
        public ReportGenerationSetting(ReportGenerationSetting rgs)
        {
            addAllChildren = rgs.addAllChildren;
            useRootForVerifyEdit = rgs.useRootForVerifyEdit;
            allowDelete = rgs.allowDelete;
            allowMove = rgs.allowMove;
            id = rgs.id;
            longDescription = rgs.longDescription;
            String s = rgs.shortDescription;
            // Walks up the parent links and puts each ancestor's short description in front. For a
            // root "A", a child "B" and a source "C", the result is "A\B\C".
            ReportGenerationSetting p = rgs;
            while (p.parent != null)
            {
                p = p.parent;
                s = p.shortDescription + @"\" + s;
            }
            foreach (RepGenOption rgo in rgs.options)
                options.Add(new RepGenOption(rgo));
            shortDescription = s;
        }
        public override String ToString()
        {
            return shortDescription;
        }
    }
}
