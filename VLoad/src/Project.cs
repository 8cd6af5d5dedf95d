/*
 * Holds one project's input, its XML persistence and the load records it contains. Project keeps
 * the header texts, the cross-section and material choices, and four lists of AlwaysLoad and
 * VariableLoad records. Save and Load move the whole object to and from a file with XmlSerializer,
 * which writes the public fields. The copy constructor gives an independent copy, including fresh
 * load objects, so the copy can be edited without changing the original.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace VLoad
{
    public class Project
    {
        public int profileType = 0;

        public int profileForm = 0;

        public bool fixing = false;

        public string projectName = "", projectNr = "", client = "", clientAddress = "", clientPhone = "", clientFax = "", clientEmail = "",
                      contractor = "", contractorAddress = "", contractorPhone = "", contractorFax = "", contractorEmail = "",
                      profileName = "";
        public double b = 100.0, h = 75.0, Le = 5.0;
        /// <summary>
        /// The value 2 is the position of C25_30 in Concrete.ConcreteTypes and of its label in
        /// ConcreteTypeNames.
        /// </summary>
        public int concrete = 2; //default = C25/30
        public double cnom = 35.0;
        public List<int> expClass = new List<int>();

        public List<AlwaysLoad> alwaysVert = new List<AlwaysLoad>(),
                                alwaysHor = new List<AlwaysLoad>();
        public List<VariableLoad> variableVert = new List<VariableLoad>(),
                                  variableHor = new List<VariableLoad>();

        /// <summary>
        /// Every position field starts at -1 until it is set.
        /// </summary>
        public int pos1d = -1, pos2d = -1, pos3d = -1, pos4d = -1, pos5d = -1, pos1s = -1, pos2n = -1, pos3n = -1;
        public bool noPos2 = false;

        /// <summary>
        /// Save overwrites this with Global.fileVersion, so a loaded file reports the version that
        /// wrote it.
        /// </summary>
        public int fileVersion = 0;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object during Load.
        /// </summary>
        public Project()
        { }

        /// <summary>
        /// Copies the value fields and the expClass integers, and builds new AlwaysLoad and
        /// VariableLoad objects through their copy constructors, so no list or load object is
        /// shared with orig.
        /// </summary>
        public Project(Project orig)
        {
            projectName = orig.projectName;
            projectNr = orig.projectNr;
            client = orig.client;
            clientAddress = orig.clientAddress;
            clientEmail = orig.clientEmail;
            clientFax = orig.clientFax;
            clientPhone = orig.clientPhone;
            contractor = orig.contractor;
            contractorAddress = orig.contractorAddress;
            contractorEmail = orig.contractorEmail;
            contractorFax = orig.contractorFax;
            contractorPhone = orig.contractorPhone;

            profileType = orig.profileType;
            profileForm = orig.profileForm;
            profileName = orig.profileName;
            fixing = orig.fixing;

            b = orig.b;
            h = orig.h;
            Le = orig.Le;
            concrete = orig.concrete;
            cnom = orig.cnom;
            foreach (int exp in orig.expClass)
            {
                expClass.Add(exp);
            }

            foreach (AlwaysLoad ar in orig.alwaysHor)
            {
                alwaysHor.Add(new AlwaysLoad(ar));
            }
            foreach (AlwaysLoad av in orig.alwaysVert)
            {
                alwaysVert.Add(new AlwaysLoad(av));
            }
            foreach (VariableLoad vr in orig.variableHor)
            {
                variableHor.Add(new VariableLoad(vr));
            }
            foreach (VariableLoad vv in orig.variableVert)
            {
                variableVert.Add(new VariableLoad(vv));
            }

            pos1d = orig.pos1d;
            pos2d = orig.pos2d;
            pos3d = orig.pos3d;
            pos4d = orig.pos4d;
            pos5d = orig.pos5d;
            pos1s = orig.pos1s;
            pos2n = orig.pos2n;
            pos3n = orig.pos3n;
            noPos2 = orig.noPos2;

            fileVersion = orig.fileVersion;
        }

        /// <summary>
        /// Sets fileVersion on the passed project before writing, so the caller's object changes
        /// even if saving then fails. FileMode.Create truncates an existing file, so a failure
        /// during serialization can leave it incomplete; any exception returns false.
        /// </summary>
        public static bool Save(string filename, Project project)
        {
            FileStream fs = null;
            try
            {
                project.fileVersion = Global.fileVersion;
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                XmlSerializer xs = new XmlSerializer(typeof(Project));
                xs.Serialize(fs, project);
                fs.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Closing a FileStream a second time has no effect, so this call does not conflict
                // with the close inside try; it releases the file on the failure paths.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Returns false without touching project when the file is missing or cannot be read or
        /// deserialized, because project is assigned only after Deserialize succeeds.
        /// </summary>
        public static bool Load(string filename, ref Project project)
        {
            FileStream fs = null;
            try
            {
                if (!File.Exists(filename))
                {
                    return false;
                }
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                XmlSerializer xs = new XmlSerializer(typeof(Project));
                project = (Project)xs.Deserialize(fs);
                fs.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
    }

    /// <summary>
    /// One load record with a text and two numeric values, g and e. Only the public fields are
    /// serialized; the matching properties carry XmlIgnore, so each value is written once.
    /// </summary>
    public class AlwaysLoad
    {
        public string desc = "";
        public double g = 0.0, e = 0.0;

        public AlwaysLoad()
        { }

        /// <summary>
        /// Copies the three fields; it is used by the Project copy constructor, so the copies share
        /// no object with orig.
        /// </summary>
        public AlwaysLoad(AlwaysLoad orig)
        {
            desc = orig.desc;
            g = orig.g;
            e = orig.e;
        }

        [XmlIgnore]
        public string Desc
        {
            get
            {
                return desc;
            }

            set
            {
                desc = value;
            }
        }
        [XmlIgnore]
        public double G
        {
            get
            {
                return g;
            }

            set
            {
                g = value;
            }
        }
        [XmlIgnore]
        public double E
        {
            get
            {
                return e;
            }

            set
            {
                e = value;
            }
        }
    }

    /// <summary>
    /// Load record with a text, the values q, qNr and e, an integer loadType, and three values psi0
    /// to psi2. As with AlwaysLoad, only the fields are serialized.
    /// </summary>
    public class VariableLoad
    {
        public string desc = "";
        public double q = 0.0, qNr = 0.0, e = 0.0;
        public int loadType = 0;
        public double psi0 = 0.0, psi1 = 0.0, psi2 = 0.0;

        /// <summary>
        /// Needed by XmlSerializer to create the list items of Project during Load.
        /// </summary>
        public VariableLoad()
        { }

        /// <summary>
        /// Field-by-field copy used by the Project copy constructor.
        /// </summary>
        public VariableLoad(VariableLoad orig)
        {
            desc = orig.desc;
            q = orig.q;
            qNr = orig.qNr;
            e = orig.e;
            loadType = orig.loadType;
            psi0 = orig.psi0;
            psi1 = orig.psi1;
            psi2 = orig.psi2;
        }

        [XmlIgnore]
        public string Desc
        {
            get
            {
                return desc;
            }

            set
            {
                desc = value;
            }
        }
        [XmlIgnore]
        public double Q
        {
            get
            {
                return q;
            }

            set
            {
                q = value;
            }
        }
        [XmlIgnore]
        public double QNr
        {
            get
            {
                return qNr;
            }

            set
            {
                qNr = value;
            }
        }
        [XmlIgnore]
        public double E
        {
            get
            {
                return e;
            }

            set
            {
                e = value;
            }
        }
        [XmlIgnore]
        public int LoadType
        {
            get
            {
                return loadType;
            }

            set
            {
                loadType = value;
            }
        }
        [XmlIgnore]
        public double Psi0
        {
            get
            {
                return psi0;
            }

            set
            {
                psi0 = value;
            }
        }
        [XmlIgnore]
        public double Psi1
        {
            get
            {
                return psi1;
            }

            set
            {
                psi1 = value;
            }
        }
        [XmlIgnore]
        public double Psi2
        {
            get
            {
                return psi2;
            }

            set
            {
                psi2 = value;
            }
        }
    }
}
