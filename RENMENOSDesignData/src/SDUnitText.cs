/*
 * Maps unit enum values to display symbols and converts values between a few units through a
 * static factor table indexed by start and target unit. Both arrays are filled once in the static
 * constructor and only read afterward.
 */
namespace RENMENO.SDesign.Data
{
    public class SDUnitText
    {
        #region Static Fields
        /// <summary>
        /// Jagged table: the row is the start unit, the column is the target unit, and the entry is
        /// the multiplier. Rows left null and entries of -1.0 mark pairs with no conversion.
        /// </summary>
        private static readonly double[][] _convertFaktor;
        private static readonly string[] _unitTxt;
        #endregion


        #region Static Constructor
        static SDUnitText()
        {
            // Unit names in English
            _unitTxt = new string[] { string.Empty,
                                        "W",
                                        "kW",
                                        "MW",
                                        "Wp",
                                        "kWh",
                                        "MWh",
                                        "V",
                                        "mV",
                                        "A",
                                        "mA",
                                        "°",
                                        "°C",
                                        "m²",
                                        "%",
                                        "kWh/kWp",
                                        "Hz",
                                        "mm",
                                        "kg",
                                        "%/°C",
                                        "mV/°C",
                                        "mA/°C",
                                        "mm²",
                                        "m",
                                        "VA",
                                        "kVA",
                                        "W/m²"
                                    };

            // fill faktor table 

            _convertFaktor = new double[26][];

            // W
            _convertFaktor[1] = new double[] { -1.0, 1.0, 0.001, 0.001 / 1000.0, 1.0 };
            // kW
            _convertFaktor[2] = new double[] { -1.0, 1000.0, 1.0, 0.001, 1000.0 };
            // MW
            _convertFaktor[3] = new double[] { -1.0, 1000.0 * 1000.0, 1000.0, 1.0, 1000.0 * 1000.0 };

            // kWh
            _convertFaktor[5] = new double[] { -1.0, -1.0, -1.0, -1.0, -1.0, 1.0, 0.001 };
            // MWh
            _convertFaktor[6] = new double[] { -1.0, -1.0, -1.0, -1.0, -1.0, 1000.0, 1.0 };
        }
        #endregion

        #region Static Methods
        public static bool ConvertTo(SDUnit start, SDUnit target, double startValue, out double targetValue)
        {
            // Converts only when the start row exists, the target column lies within it and the
            // factor is positive. Example: row 2, column 1 holds 1000.0, so 2.5 becomes 2500.0.
            if (_convertFaktor.Length >= (int)start && _convertFaktor[(int)start] != null && _convertFaktor[(int)start].Length > (int)target && _convertFaktor[(int)start][(int)target] > 0.0)
            {
                targetValue = _convertFaktor[(int)start][(int)target] * startValue;
                
                return true;
            }
            else
            {
                // On failure the input passes through unchanged and false is returned, so callers
                // must check the result before relabelling the unit.
                targetValue = startValue;
                
                return false;
            }

        }

        public static string Name(SDUnit unit)
        {
            // Out-of-range values give an empty string rather than throwing.
            if ((int)unit >= 0 && (int)unit < _unitTxt.Length)
                return _unitTxt[(int)unit];
            else
                return string.Empty;
        }

        public static string NameWithBracket(SDUnit unit)
        {
            return "[" + Name(unit) + "]";
        }
        #endregion
    }
}
