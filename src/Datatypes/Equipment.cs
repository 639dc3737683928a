/*
 * A plain holder for one equipment entry: an acoustical indication and a text number, both public
 * and set by the constructor.
 */
using System;

namespace TREX_2G_Programmer.Datatypes
{
    class Equipment
    {
        #region Class variables
        public UInt32 acousticalind;
        public UInt32 textnbr;
        #endregion

        // Constructor
        public Equipment(UInt32 acousticalind, UInt32 textnbr)
        {
            this.acousticalind = acousticalind;
            this.textnbr = textnbr;
        }
    }
}
