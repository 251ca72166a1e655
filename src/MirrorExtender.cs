/*
 * Gives every Control a design-time HasMirror property and keeps one Mirror for each control that
 * has it turned on. SetHasMirror creates the Mirror and stores it in a dictionary keyed by the
 * control. Turning the property off disposes that Mirror through MirrorItem.Close and drops the
 * entry. GetHasMirror reads the dictionary back.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ralmevik.TELDAREL.Cps
{
    [ProvideProperty("HasMirror", typeof(Control))]
    class MirrorExtender : Component, IExtenderProvider
    {
        /// <summary>
        /// Holds only the controls whose HasMirror is on; a control that is not a key counts as
        /// off.
        /// </summary>
        private Dictionary<Control, MirrorItem> _controllist = new Dictionary<Control, MirrorItem>();

        public MirrorExtender()
        {
        }

        public MirrorExtender(IContainer cont)
        {
            // Registers the extender with the form's component container.
            cont.Add(this);
        }

        public void SetHasMirror(Control control, bool hasMirror)
        {
            // Setting true on a control that is already a key does nothing, so a control never
            // gets a second Mirror.
            if (_controllist.ContainsKey(control))
            {
                if (!hasMirror)
                {
                    // Disposes the Mirror before the entry is removed, because the dictionary
                    // holds the only reference this class keeps to it.
                    this._controllist[control].Close();
                    this._controllist.Remove(control);
                }
            }
            else
            {
                if (hasMirror)
                {
                    MirrorItem item = new MirrorItem()
                    {
                        HasMirror = hasMirror,
                        Mirror = new Mirror(control),
                    };
                    this._controllist.Add(control, item);
                }
            }
        }

        public bool GetHasMirror(Control control)
        {
            // Controls that are not keys report false, and no entry is added for them.
            return this._controllist.ContainsKey(control) && this._controllist[control].HasMirror;
        }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }
    }

    class MirrorItem
    {
        public bool HasMirror { get; set; }
        public Mirror Mirror { get; set; }
        /// <summary>
        /// 关闭归并镜像
        /// </summary>
        public void Close()
        {
            this.Mirror.Dispose();
        }
    }
}
