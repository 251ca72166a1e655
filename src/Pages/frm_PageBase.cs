using System;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Pages
{
    /// <summary>
    /// Common base of the docked module pages. A closed page is disposed (HideOnClose is false),
    /// and its module builds a new one on the next Show.
    /// </summary>
    public class frm_PageBase : DockContent, IModulePanel
    {
        public IModule Module { get; }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public frm_PageBase()
        {
            HideOnClose = false;
        }

        /// <summary>
        /// Does not call ChangeLanguage: the modules call it once the page is built.
        /// </summary>
        public frm_PageBase(IModule module) : this()
        {
            Module = module;
            Module.DataObjectChanged += Module_DataObjectChanged;
        }

        /// <summary>
        /// Pages call this first; it shows the module's caption, which the module has already
        /// translated.
        /// </summary>
        public virtual void ChangeLanguage(I18n lang)
        {
            Text = Module.Caption;
            TabText = Module.Caption;
        }

        /// <summary>
        /// Writes the page's edits back into the module data; the base page has none.
        /// </summary>
        public virtual void CollectValues()
        {
        }

        /// <summary>
        /// Raised when the module binds new data; pages override it to show that data.
        /// </summary>
        protected virtual void Module_DataObjectChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The module outlives its pages, so a disposed page stops listening to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Module != null)
                Module.DataObjectChanged -= Module_DataObjectChanged;
            base.Dispose(disposing);
        }
    }
}
