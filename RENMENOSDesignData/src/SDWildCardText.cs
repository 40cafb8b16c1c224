/*
 * Maps SDWildCard values to fixed text templates and returns an empty string for values outside
 * the table.
 */
namespace RENMENO.SDesign.Data
{
    public class SDWildCardText
    {
        #region Private Fields
        /// <summary>
        /// The templates use the {n} placeholder form that SDObject.ReplaceValueInDescription
        /// fills, where {n} takes the n-th description argument counting from 1. Index 0 is empty.
        /// </summary>
        private static readonly string[] _wildcardTxt = { string.Empty, 
                                                            "{2}", 
                                                            "A: {2}, B: {3}", 
                                                            "A: {2}, B: {3}, C: {4}", 
                                                            "(cos φ=1)", 
                                                            "(cos φ={2})", 
                                                            "(cos φ={3})"
                                                        };
        #endregion

        #region Static Methods
        public static string Name(SDWildCard wildcard)
        {
            if ((int)wildcard >= 0 && (int)wildcard < _wildcardTxt.Length) 
                return _wildcardTxt[(int)wildcard];
            else    
                return string.Empty;
        }
        #endregion
    }
}
