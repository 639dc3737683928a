/*
 * A plain holder for one position: a position code, a user number and a text number, all public
 * and set by the constructor.
 */
using System;

namespace TREX_2G_Programmer.Datatypes
{
    class Position
    {
        public UInt32 positioncode;
        public UInt32 usernbr;
        public UInt32 textnbr;

        public Position(UInt32 positioncode, UInt32 usernbr, UInt32 textnbr)
        {
            this.positioncode = positioncode;
            this.usernbr = usernbr;
            this.textnbr = textnbr;
        }
    }
}
