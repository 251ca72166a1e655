/*
 * Lets a type update its text when handed an I18n language object.
 */
namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    public interface ILanguageChangeAble
    {
        void ChangeLanguage(I18n lang);
    }
}
