/*
 * Contract for a panel that can be shown, validated for mandatory fields and relabelled after a
 * language change.
 */
namespace GUI1Main
{
    public interface ILanbeTorPanel
    {
        /// <summary>
        /// This property is typed as ButtonColor, not ActivePage.
        /// </summary>
        ButtonColor PageIndex
        {
            get;
            set;
        }
        bool ChangeValues
        {
            get;
            set;
        }

        bool CheckMandatoryFields();
        void ShowPanel();
        void ChangeLanguage();
    }
}
