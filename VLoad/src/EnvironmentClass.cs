/*
 * Builds a shared static table of exposition classes and defines the record type that holds each
 * row. FillList replaces expositionList with a fresh list of 17 entries. Each entry holds a group
 * number, localized texts from Properties.MaterialDesc, a class code, three integer dimensions, an
 * integer minConcrete and a text for the minimum. Rows are added in group order 0 to 4. Any code
 * that reads expositionList must run after FillList, because the field is null until then.
 */
using System;
using System.Collections.Generic;

namespace VLoad
{
    public static class ExpositionClass
    {
        /// <summary>
        /// Null until FillList runs; each call assigns a new list, so references taken earlier keep
        /// pointing at the old list.
        /// </summary>
        public static List<ExpositionInfo> expositionList;

        public static void FillList()
        {
            // Any exception, such as a missing resource text, is swallowed, and expositionList
            // keeps only the rows added before the failure.
            try
            {
                expositionList = new List<ExpositionInfo>();
                expositionList.Clear();
                
                // Arguments follow the constructor order: group, group text, class code, influence
                // text, minDoubling, holdDimension, cnom, minConcrete and minDesc. For example,
                // XC1 gets minDoubling 10, holdDimension 10 and cnom 20.
                expositionList.Add(new ExpositionInfo(0, Properties.MaterialDesc.XC_desc,  "XC1", Properties.MaterialDesc.XC1_desc,  10, 10, 20, 0, "C16/20"));
                expositionList.Add(new ExpositionInfo(0, Properties.MaterialDesc.XC_desc,  "XC2", Properties.MaterialDesc.XC2_desc,  20, 15, 35, 0, "C16/20"));
                expositionList.Add(new ExpositionInfo(0, Properties.MaterialDesc.XC_desc,  "XC3", Properties.MaterialDesc.XC3_desc,  20, 15, 35, 0, "C20/25"));
                expositionList.Add(new ExpositionInfo(0, Properties.MaterialDesc.XC_desc,  "XC4", Properties.MaterialDesc.XC4_desc,  25, 15, 40, 1, "C25/30"));
                expositionList.Add(new ExpositionInfo(1, Properties.MaterialDesc.XD_desc,  "XD1", Properties.MaterialDesc.XD1_desc,  40, 15, 55, 2, "C30/37 a)"));
                expositionList.Add(new ExpositionInfo(1, Properties.MaterialDesc.XD_desc,  "XD2", Properties.MaterialDesc.XD2_desc,  40, 15, 55, 3, "C35/45 a)"));
                expositionList.Add(new ExpositionInfo(1, Properties.MaterialDesc.XD_desc,  "XD3", Properties.MaterialDesc.XD3_desc,  40, 15, 55, 3, "C35/45 a)"));
                expositionList.Add(new ExpositionInfo(2, Properties.MaterialDesc.XS_desc,  "XS1", Properties.MaterialDesc.XS1_desc,  40, 15, 55, 2, "C30/37 a)"));
                expositionList.Add(new ExpositionInfo(2, Properties.MaterialDesc.XS_desc,  "XS2", Properties.MaterialDesc.XS2_desc,  40, 15, 55, 3, "C35/45 a)"));
                expositionList.Add(new ExpositionInfo(2, Properties.MaterialDesc.XS_desc,  "XS3", Properties.MaterialDesc.XS3_desc,  40, 15, 55, 3, "C35/45 a)"));
                // Groups 3 and 4 pass 0 for all three dimension values; only their minConcrete and
                // minDesc differ.
                expositionList.Add(new ExpositionInfo(3, Properties.MaterialDesc.XF_desc,  "XF1", Properties.MaterialDesc.XF1_desc,  0,  0,  0, 1, "C25/30"));
                expositionList.Add(new ExpositionInfo(3, Properties.MaterialDesc.XF_desc,  "XF2", Properties.MaterialDesc.XF2_desc,  0,  0,  0, 3, "C25/30 b) C35/45"));
                expositionList.Add(new ExpositionInfo(3, Properties.MaterialDesc.XF_desc,  "XF3", Properties.MaterialDesc.XF3_desc,  0,  0,  0, 3, "C25/30 b) C35/45"));
                expositionList.Add(new ExpositionInfo(3, Properties.MaterialDesc.XF_desc,  "XF4", Properties.MaterialDesc.XF4_desc,  0,  0,  0, 4, "C30/37 b) c) C40/50d)"));
                expositionList.Add(new ExpositionInfo(4, Properties.MaterialDesc.XA_desc,  "XA1", Properties.MaterialDesc.XA1_desc,  0,  0,  0, 1, "C25/30"));
                expositionList.Add(new ExpositionInfo(4, Properties.MaterialDesc.XA_desc,  "XA2", Properties.MaterialDesc.XA2_desc,  0,  0,  0, 3, "C35/45 a)"));
                expositionList.Add(new ExpositionInfo(4, Properties.MaterialDesc.XA_desc,  "XA3", Properties.MaterialDesc.XA3_desc,  0,  0,  0, 3, "C35/45 a)"));
            }
            catch (Exception)
            { }
        }
    }

    /// <summary>
    /// Plain record for one table row; the public fields and the empty constructor let a row be
    /// created blank and filled field by field.
    /// </summary>
    public class ExpositionInfo
    {
        public string desc = "", expClass = "", influence = "", minDesc = "";
        /// <summary>
        /// minConcrete, like group below, has no property and can be read only through its public
        /// field.
        /// </summary>
        public int minDoubling, holdDimension, cnom, minConcrete;
        /// <summary>
        /// Starts false and is the only value with a property setter, so it is the only value that
        /// can be changed through a property after construction.
        /// </summary>
        public bool selected = false;
        public int group = 0;

        public ExpositionInfo()
        {}

        public ExpositionInfo(int group, string desc, string expClass, string influence, int minDoubling, int holdDimension, int cnom, int minConcrete, string minDesc)
        {
            this.group = group;
            this.desc = desc;
            this.expClass = expClass;
            this.influence = influence;
            this.minDoubling = minDoubling;
            this.holdDimension = holdDimension;
            this.cnom = cnom;
            this.minConcrete = minConcrete;
            this.minDesc = minDesc;
        }

        public string Desc
        {
            get
            {
                return desc;
            }
        }

        public string ExpClass
        {
            get
            {
                return expClass;
            }
        }

        public string Influence
        {
            get
            {
                return influence;
            }
        }

        public int MinDoubling
        {
            get
            {
                return minDoubling;
            }
        }

        public int HoldDimension
        {
            get
            {
                return holdDimension;
            }
        }

        public int Cnom
        {
            get
            {
                return cnom;
            }
        }

         public string MinDesc
        {
            get
            {
                return minDesc;
            }
        }

        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
            }
        }
    }
}
