/*
 * Static lookup tables for concrete classes: one array of display labels and several parallel
 * arrays of per-class values, read by index through the Get methods. Callers pass one integer id,
 * and each getter uses it directly as the array index, so the id must lie within the value arrays'
 * range.
 */
using System;

namespace VLoad
{
    public class Concrete
    {
        /// <summary>
        /// Fourteen labels: index 0 holds a placeholder for no selection, and indices 1 to 13 hold
        /// the class labels in ascending order.
        /// </summary>
        public static string[] ConcreteTypeNames = {"nicht definiert", 
                                                            "C20/25", 
                                                            "C25/30", 
                                                            "C30/37", 
                                                            "C35/45", 
                                                            "C40/50",
                                                            "C45/55",
                                                            "C50/60",
                                                            "C55/67",
                                                            "C60/75",
                                                            "C70/85",
                                                            "C80/95",
                                                            "C90/105",
                                                            "C100/115"};

        /// <summary>
        /// Members take the values 0 to 13 in declaration order, so select_concrete is 0 and C25_30
        /// is 2, matching the label positions in ConcreteTypeNames.
        /// </summary>
        public enum ConcreteTypes
        {
            select_concrete,
            C20_25,
            C25_30,
            C30_37,
            C35_45,
            C40_50,
            C45_55,
            C50_60,
            C55_67,
            C60_75,
            C70_85,
            C80_95,
            C90_105,
            C100_115
        }

        /// <summary>
        /// Each value array holds 13 entries, so the getters accept ids 0 to 12, and any other id
        /// throws IndexOutOfRangeException. rhoVals and alphaTVals hold the same value at every
        /// position.
        /// </summary>
        private static double[] e0Mods = { 28800.0, 30500.0, 31900.0, 33300.0, 34500.0, 35700.0, 36800.0, 37800.0, 38800.0, 40600.0, 42300.0, 43800.0, 45200.0 },
                                 eMods = { 24900.0, 26700.0, 28300.0, 29900.0, 31400.0, 32800.0, 34300.0, 35700.0, 37000.0, 39700.0, 42300.0, 43800.0, 45200.0 },
                                 rhoVals = { 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0, 2500.0 },
                                 alphaTVals = { 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001, 0.00001 },
                                 fckVals = { 20.0, 25.0, 30.0, 35.0, 40.0, 45.0, 50.0, 55.0, 60.0, 70.0, 80.0, 90.0, 100.0 };

        public static double GetEModVal(int concreteId, double rho)
        {
            if (concreteId > 14)
            {
                return Math.Round(eMods[concreteId] * Math.Pow(rho / 2200.0, 2));
            }
            else
            {
                // For ids of 14 or below, rho is ignored and the table value is returned
                // unrounded; for example, id 0 gives 24900.0.
                return eMods[concreteId];
            }
        }

        public static double GetE0ModVal(int concreteId, double rho)
        {
            if (concreteId > 14)
            {
                return Math.Round(e0Mods[concreteId] * Math.Pow(rho / 2200.0, 2));
            }
            else
            {
                // As in GetEModVal, rho has no effect on this branch; for example, id 0 gives
                // 28800.0.
                return e0Mods[concreteId];
            }
        }

        public static double GetRhoVal(int concreteId)
        {
            return rhoVals[concreteId];
        }

        public static double GetAlphaTVal(int concreteId)
        {
            return alphaTVals[concreteId];
        }

        public static double GetFckVal(int concreteId)
        {
            // Example: id 4 reads fckVals[4] and returns 40.0.
            return fckVals[concreteId];
        }
    }
}
