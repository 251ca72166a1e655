/*
 * Groups an encryption method byte and an algorithm ID with two lists of Encrpyt entries, both
 * null until a caller assigns them.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class EncryptData
    {
        public byte EncryptMethod { get; set; }
        public byte EncryptAlgID { get; set; }
        public List<Encrpyt> EncList { get; set; }
        public List<Encrpyt> EnhanceEncList { get; set; }
    }
}
