/*
 * A radio name with its ASCII byte length. SetName keeps both in step, e.g. "Base1" gives 5.
 * Setting RadioName directly leaves NameLen unchanged.
 */
using System;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    class UeDeviceName
    {
        public byte NameLen { get; set; }

        public String RadioName { get; set; }


        public void SetName(String name)
        {
            this.RadioName = name;
            var nameBytes = Encoding.ASCII.GetBytes(name);
            this.NameLen = (byte)nameBytes.Length;
        }
    }
}
