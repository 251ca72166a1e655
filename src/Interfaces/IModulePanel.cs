/*
 * Describes a panel tied to one IModule and relabelled through I18n.
 */
namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    public interface IModulePanel
    {
        IModule Module { get; }
        void ChangeLanguage(I18n lang);
        bool IsDisposed { get; }
        void CollectValues();
    }
}
