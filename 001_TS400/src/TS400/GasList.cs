/*
 * A fixed table maps catalog gas-type strings to byte gas numbers. The GasList constructor builds
 * it once with unit, Flags and inuse all zero or false. Lookups go both ways: from string to
 * number, and from number to string or list position. Each lookup is a linear search that returns
 * the first match. GasListCount and the bounds-checked indexer let callers walk the entries in
 * table order.
 */
using System;
using System.Collections.Generic;

namespace TS400
{
    class Gasdef
    {
        /// <summary>
        /// Gas type per catalog
        /// </summary>
        public string GasType { get; set; }
        /// <summary>
        /// Gas ID of TalneZoSensor.dll
        /// </summary>
        public byte TalneZoGasno { get; set; }
        /// <summary>
        /// Gas Unit ID of TalneZoSensor.dll
        /// </summary>
        public byte TalneZoGasunit { get; set; }
        /// <summary>
        /// Enhancable range for exponential gas sensors
        /// </summary>
        public byte Flags { get; set; }
        /// <summary>
        /// Indication is in use
        /// </summary>
        public bool inuse { get; set; }
        public Gasdef() { }
    }

    class GasList
    {
        private List<Gasdef> AGasList;

        public GasList()
        {
            // Table order sets the positions used by GetGasListIDX and the indexer, so inserting
            // or reordering entries shifts every index after that point. Every gas number and type
            // string here is unique, so lookups in either direction are unambiguous.
            AGasList = new List<Gasdef>
            {
                new Gasdef() { GasType = "-- none --", TalneZoGasno = 0, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "CH4", TalneZoGasno = 59, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "C3H8", TalneZoGasno = 81, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "C4H10", TalneZoGasno = 15, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "C5H12", TalneZoGasno = 76, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "C2H2", TalneZoGasno = 3, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "Ethylene C2H4", TalneZoGasno = 43, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "nNonan C9H20", TalneZoGasno = 72, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "H2S", TalneZoGasno = 92, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "H2", TalneZoGasno = 104, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "CO", TalneZoGasno = 56, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "CO2", TalneZoGasno = 55, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "O2", TalneZoGasno = 89, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "NH3", TalneZoGasno = 6, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "N2", TalneZoGasno = 144, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "SO2", TalneZoGasno = 90, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "i-Butylen", TalneZoGasno = 22, TalneZoGasunit = 0, Flags = 0, inuse = false},
                 new Gasdef() { GasType = "NO2", TalneZoGasno = 94, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "NO", TalneZoGasno = 95, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "HCN", TalneZoGasno = 26, TalneZoGasunit = 0, Flags = 0, inuse = false},
                new Gasdef() { GasType = "VOC", TalneZoGasno = 149, TalneZoGasunit = 0, Flags = 0, inuse = false}

            };
        }
        
        /// <summary>
        /// Get gas number by gastype string
        /// </summary>
        /// <param name="aType"></param>
        /// <returns></returns>
        public byte GetTalneZoNo(string aType)
        {
            // The match is exact and case-sensitive, so "ch4" finds nothing.
            Gasdef aGasdef = AGasList.Find(typ => typ.GasType == aType);
            // An unknown or null type gives 0, which is also the number of the "-- none --" entry.
            if (aGasdef == null) return 0;

            return aGasdef.TalneZoGasno;
        }

        public string GetGasStr(byte aGasno)
        {
            // This is the reverse of GetTalneZoNo: for example, 59 yields "CH4" and 0 yields "--
            // none --".
            Gasdef aGasdef = AGasList.Find(no => no.TalneZoGasno == aGasno);
            // A number that is not in the table yields an empty string, not null.
            if (aGasdef == null) return "";

            return aGasdef.GasType;
        }
        
        /// <summary>
        /// Get index in gas list
        /// </summary>
        /// <param name="aGasno"></param>
        /// <returns></returns>
        public int GetGasListIDX(byte aGasno)
        {
            // This returns -1 when no entry matches; for example, 56 (CO) yields 10, its position
            // after the "-- none --" entry.
            return AGasList.FindIndex(AGasdef => AGasdef.TalneZoGasno == aGasno);
        }

        public int GasListCount
        {
            get { return AGasList.Count; }
        }

        public Gasdef  this[int i]
        {
             // Getters.
            get
            {
                // An index outside 0 to GasListCount-1 (21 entries) returns null instead of
                // throwing, so callers must check for null.
                if (i >= AGasList.Count || i < 0)
                return null;

                // This returns the stored Gasdef object itself, so a caller that sets its
                // properties changes what later lookups see.
                return (AGasList[i]);
            }

        }
    }
}
