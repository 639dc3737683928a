/*
 * A plain holder for one alarm type: an id plus mode, acoustical indication and text number,
 * filled by the constructor and kept as public fields.
 */
using System;

namespace TREX_2G_Programmer.Datatypes
{
    class AlarmType
    {
        public UInt32 id;
        public UInt32 mode;
        public UInt32 acousticalind;
        public UInt32 textnbr;

        // Constructor
        public AlarmType(UInt32 id, UInt32 mode, UInt32 acousticalind, UInt32 textnbr)
        {
            this.id = id;
            this.mode = mode;
            this.acousticalind = acousticalind;
            this.textnbr = textnbr;
        }
    }
}
