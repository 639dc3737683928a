/*
 * Seven public fields with no constructor, one per Constants.SIGNALTYPE_*_IDX slot and in the same
 * order.
 */
using System;

namespace TREX_2G_Programmer.Datatypes
{
    class SignalType
    {
        public UInt32 level;
        public UInt32 type;
        public UInt32 primaryInterval;
        public UInt32 secondaryInterval;
        public UInt32 primaryCount;
        public UInt32 secondaryCount;
        public UInt32 overrideSilent;
    }
}
