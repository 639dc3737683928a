/*
 * Holds one transmitter entry. Only the radio code is 64-bit; the user number, text number and
 * equipment value are 32-bit.
 */
using System;

namespace TREX_2G_Programmer.Datatypes
{
    class Transmitter
    {
        public UInt64 radiocode;
        public UInt32 usernbr;
        public UInt32 textnbr;
        public UInt32 equipment;

        // constructor
        public Transmitter(UInt64 radiocode, UInt32 usernbr, UInt32 textnbr, UInt32 equipment)
        {
            this.radiocode = radiocode;
            this.usernbr = usernbr;
            this.textnbr = textnbr;
            this.equipment = equipment;
        }
    }
}
