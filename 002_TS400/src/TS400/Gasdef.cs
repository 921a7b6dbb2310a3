/*
 * Describes one gas entry: a display name, a one-byte device code, unit and flag bytes, and an
 * in-use marker.
 */
using System;

namespace TS400
{
     class Gasdef
    {        
        public string GasType { get; set; }
        public byte   TalneZoGasno { get; set; }
        public byte   TalneZoGasunit { get; set; }
        public byte   Flags { get; set; }
        public bool   inuse { get; set;}
        public Gasdef()
        {}

     
    }
}
