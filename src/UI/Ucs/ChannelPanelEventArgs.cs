/*
 * Carries a current index, a channel type byte and a Dir value as event data for channel panel
 * events.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal class ChannelPanelEventArgs : EventArgs
    {
        public ChannelPanelEventArgs()
        {
            
        }

        public int CurrentIndex { get; set; }
        public byte ChannelType { get; set; }
        public Dir Dir { get; set; }
    }
}
