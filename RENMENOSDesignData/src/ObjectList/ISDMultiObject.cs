using RENMENO.SDesign.Data.Settings;

namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// Interface for list of Sd-Objects
    /// </summary>
    public interface ISDMultiObject
    {
        /// <summary>
        /// id of the object
        /// </summary>
        SDObjectNo ObjectNo { get; }

        /// <summary>
        /// return object as string including values
        /// </summary>
        /// <param name="separateDescription">delimiter between description and values</param>
        /// <param name="separateUnit">delimiter between values and unit</param>
        /// <returns>object as string</returns>
        string ToString(string separateDescription, string separateUnit);
    }
}
