/*
 * Holds a button list and a separate Count for the buttons data object; Count is a plain settable
 * property, so nothing here keeps it equal to ButtonList.Count.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    class ButtonData : ModuleDataObjectBase
    {
        public int Count { get; set; }

        public List<ProgramButtonInfo> ButtonList = new List<ProgramButtonInfo>();

        public ButtonData()
        {

        }
        public void Sort()
        {
            for (var i = 0; i < ButtonList.Count; i++)
            {
            }
        }
    }
}
