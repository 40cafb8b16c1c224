namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// Interface for translation of text keys
    /// </summary>
    public interface ITranslate
    {
        /// <summary>
        /// translator key for invalid values
        /// </summary>
        string KeyForInValidValue { get; set; }

        /// <summary>
        /// text for invalid values
        /// </summary>
        string InValidText { get; }

        /// <summary>
        /// returns the text for a key
        /// </summary>
        /// <param name="key">translator key</param>
        /// <returns>translated text</returns>
        string GetString(string key);
    }
}
