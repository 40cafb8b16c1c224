using RENMENO.SDesign.Data.Location;
using System;

namespace RENMENO.SDesign.Data.Source
{
    /// <summary>
    /// Base adapter for weather/angular data from file
    /// </summary>
    public abstract class WeatherDataAdapterBase : AdapterBase
    {
        /// <summary>
        /// Constructor for WeatherDataAdapterBase
        /// </summary>
        /// <param name="sourceType">source type of this adapter</param>
        public WeatherDataAdapterBase(DataSourceTypes sourceType) : base(sourceType)
        {

        }

        /// <summary>
        /// Gets or sets the location file
        /// </summary>
        public string LocationFile { get; set; }

        /// <summary>
        /// Gets or sets the incidenceangle file
        /// </summary>
        public string IncidenceAngleFile { get; set; }

        /// <summary>
        /// Gets or sets the resultsuffix
        /// </summary>
        public string ResultSuffix { get; set; }

        /// <summary>
        /// Gets or sets the idformat
        /// </summary>
        public string IdFormat { get; set; }

        /// <summary>
        /// Gets or sets weather file name
        /// </summary>
        public string WeatherFileName { get; set; }

        /// <summary>
        /// Gets or sets weather file suffix
        /// </summary>
        public string WeatherFileSuffix { get; set; }

        /// <summary>
        /// Gets or sets weather file's idformat
        /// </summary>
        public string WeatherFileIdFormat { get; set; }
        /// <summary>
        /// Count of data sets in the files
        /// </summary>
        protected readonly int COUNT_OF_DATASETS = 9000;
        
        /// <summary>
        /// Gets the weather data to the location defined in constraints
        /// </summary>
        /// <param name="constraints">Query constraints to define the location</param>
        /// <returns>Weather data of the location</returns>
        public LocationWeatherData GetLocationWeatherData(QueryConstraint constraints)
        {
            // Both checks run before any file access, so a loader always gets a constraint holding
            // a record id.
            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            if (!constraints.IsValidConstraintValue(QueryConstraints.RecordId))
            {
                // The record id identifies which location's weather file to load.
                throw new ArgumentException("The QueryConstraints.RecordID has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }
            return this.LoadWeatherData(constraints);
        }

        /// <summary>
        /// Gets the angle data for the location defined in constraints
        /// </summary>
        /// <param name="constraints">Query constraints to define the location</param>
        /// <returns>Angle data of the location</returns>
        public LocationAngleData GetLocationAngleData(QueryConstraint constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            if (!constraints.IsValidConstraintValue(QueryConstraints.RecordId))
            {
                throw new ArgumentException("The QueryConstraints.RecordID has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }
            // Angle and incidence data load separately; either one can be missing while the other
            // comes from file.
            LocationAngleData LAD = this.LoadLocationAngles(constraints);
            if (LAD == null)
            {
                LAD = new LocationAngleData();
            }
            // A null from the loader marks the angles as not from file, which later makes
            // SaveLocationAnglesToFile write them.
            LAD.IsLocationAnglesFromFile = (LAD.LocationAngles != null);
            LAD.IncidenceAngle = this.LoadIncidenceAngles(constraints);
            // Same rule for the incidence angle: null means it was not found in a file and still
            // needs saving.
            LAD.IsIncidenceAngleFromFile = (LAD.IncidenceAngle != null);

            return LAD;
        }

        /// <summary>
        /// Saves the new angles to files
        /// </summary>
        /// <param name="angles">Angle data</param>
        /// <param name="constraints">Query constraints</param>
        public void SaveLocationAnglesToFile(LocationAngleData angles, QueryConstraint constraints)
        {
            // Only data not read from file is written, so unchanged file data is not rewritten. A
            // null angles argument throws NullReferenceException here.
            if (!angles.IsLocationAnglesFromFile)
            {
                this.SaveLocationAngles(angles, constraints);
            }
            if (!angles.IsIncidenceAngleFromFile)
            {
                // Saved independently of the location angles, so one file can be written while the
                // other stays as it was.
                this.SaveIncidenceAngles(angles.IncidenceAngle, constraints);
            }
        }

        /// <summary>
        /// Loads the weather data of the location defined in constraints
        /// </summary>
        /// <param name="constraints">The constraints to define the location</param>
        /// <returns>The weather data field of the location</returns>
        protected abstract LocationWeatherData LoadWeatherData(QueryConstraint constraints);

        /// <summary>
        /// Loads the weather data of the location defined in constraints
        /// </summary>
        /// <param name="constraints">The constraints to define the location</param>
        /// <returns>The new weather data format</returns>
        protected abstract LocationWeatherData[] LoadWeatherDataNew(QueryConstraint constraints);

        /// <summary>
        /// Loads the location angles and incidence angle of the location defined in constraints
        /// </summary>
        /// <param name="constraints">Constraint to define the location</param>
        /// <returns>The angle data of the location</returns>
        protected abstract LocationAngleData LoadLocationAngles(QueryConstraint constraints);

        /// <summary>
        /// Loads only the incidence angle of the location defined in constraints from file if given
        /// </summary>
        /// <param name="constraints">Constraint to define the location</param>
        /// <returns>The incidenceangle of the given location</returns>
        protected abstract double[] LoadIncidenceAngles(QueryConstraint constraints);

        /// <summary>
        /// Saves the locationangles to the angle file defined in constraints
        /// </summary>
        /// <param name="angles">The locationangles to save</param>
        /// <param name="constraints">Constraints to define the location</param>
        protected abstract void SaveLocationAngles(LocationAngleData angles, QueryConstraint constraints);

        /// <summary>
        /// Saves the incidenceangle to the angle file defined in constraints
        /// </summary>
        /// <param name="angles">The incidenceangle to save</param>
        /// <param name="constraints">Constraints to define the location</param>
        protected abstract void SaveIncidenceAngles(double[] angles, QueryConstraint constraints);
    }
}
