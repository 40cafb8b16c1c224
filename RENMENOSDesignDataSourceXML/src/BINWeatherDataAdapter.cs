/*
 * Reads and writes per-location binary files holding weather records, sun angles and incidence
 * angles. Each file path is a prefix, the first record ID of a QueryConstraint and a suffix joined
 * together. Every loader returns null when the file does not exist. Otherwise it checks that the
 * leading Int32 equals the requested ID and then reads fixed-size fields until the stream ends.
 * SaveLocationAngles and SaveIncidenceAngles write an ID header followed by values in the layout
 * their matching loaders read. Source-info queries are passed on to XMLBasics.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RENMENO.SDesign.Data.Location;

namespace RENMENO.SDesign.Data.Source.XML
{
	/// <summary>
	/// Weather data adapter reading and writing binary location files.
	/// </summary>
	public class BINWeatherDataAdapter : WeatherDataAdapterBase
	{
		#region Construction

		/// <summary>
		/// Constructor, needs the weather file name and suffix
		/// </summary>
		public BINWeatherDataAdapter(DataSourceTypes sourceType, string[] files): base(sourceType)
		{
			// files[0] becomes the path prefix and files[1] the suffix placed around a location
			// ID. Any further elements are ignored, and a null or shorter array is rejected.
			if(files != null && files.Length >= 2)
			{
				this.WeatherFileName = files[0];
				this.WeatherFileSuffix = files[1];
			}
			else
			{
				throw new System.ArgumentException("no db-file for BINWeatherDataAdapter available!");
			}

			// ExistsDataSource and both weather loaders format the location ID with this value
			// when building their paths.
			WeatherFileIdFormat = string.Empty;
		}

		#endregion
		
		#region Member Functions
		/// <summary>
		/// Does a datafile exist for the given location ID
		/// </summary>
		public override bool ExistsDataSource(int locationID)
		{
			// Builds the same prefix + formatted ID + suffix path that LoadWeatherData and
			// LoadWeatherDataNew open, so it tells whether those loaders would find a file rather
			// than return null.
			string fileName = WeatherFileName + locationID.ToString(WeatherFileIdFormat) + WeatherFileSuffix;

			return File.Exists(fileName);
		}

		/// <summary>
		/// Reads a 4-byte ID header followed by 20-byte records of five Int32 values (month, day,
		/// minute, radiance, temperature) into parallel arrays of one LocationWeatherData. Only the
		/// first entries of RecordIds and UserIds are used.
		/// </summary>
		protected override LocationWeatherData LoadWeatherData(QueryConstraint constraints)
		{
			int id = constraints.RecordIds[0];
			string fileName = WeatherFileName + id.ToString(WeatherFileIdFormat) + WeatherFileSuffix;

			// A missing file is reported as null rather than as an exception, so callers must
			// check the result.
			if(!File.Exists(fileName))
			{
				return null;
			}

			LocationWeatherData data = new LocationWeatherData();

			// BINDatafile has an own format
			// |id|n|
			// |month|day|minute|radiance|temp|
			int count = 0;
			int numOfDataRecords = 0, currentDataRecordCount = 0;

			BinaryReader r = null;

			try
			{
				FileStream fs = new FileStream( fileName, FileMode.Open, FileAccess.Read );
			  r = new BinaryReader(fs);

			  int fileId = r.ReadInt32();
			  // A header naming another location raises FileLoadException. That exception is not
			  // caught below, so it reaches the caller.
			  if(fileId != id)
			  { //Prüfsumme: erst id vergleichen
				throw new System.IO.FileLoadException("wrong location-ID");
			  }
			  
			  // The minutes in a 365-day year divided by the step in UserIds[0] give the array
			  // size. A step of 60 yields 525600 / 60 = 8760 records, and a step of 15 yields
			  // 35040. A step of 0 throws DivideByZeroException.
			  numOfDataRecords = 60 * 24 * 365 / constraints.UserIds[0]; //dataSetSeparationTypeId
			  
			  data.Monat = new int[numOfDataRecords];
			  data.Tag = new int[numOfDataRecords];
			  data.Minute = new int[numOfDataRecords];
			  data.Global = new int[numOfDataRecords];
			  data.Temp = new int[numOfDataRecords];

			  count = 0;
			  // Stops at end of file or when the arrays are full, whichever comes first. A shorter
			  // file leaves the remaining slots at 0, and records beyond the array size are not
			  // read.
			  while(r.BaseStream.Position != r.BaseStream.Length && currentDataRecordCount < numOfDataRecords)
			  {
				if(currentDataRecordCount++ < numOfDataRecords) {
						data.Monat[count] = r.ReadInt32();
						data.Tag[count] = r.ReadInt32();
						data.Minute[count] = r.ReadInt32();
						data.Global[count] = r.ReadInt32();
						data.Temp[count] = r.ReadInt32();
						count++;
					}
				}

				r.Close();
			}
			catch(FileNotFoundException e)
			{
				// Logs to the console and rethrows, for example when the file disappears between
				// the File.Exists check and opening it. Other exceptions pass through unhandled.
				System.Console.WriteLine("Datei nicht gefunden!!\n" + e.Message);
				throw e;
			}

			return data;
		}


		/// <summary>
		/// Reads a 4-byte ID header followed by 4-byte entries, each holding two Int16 values for
		/// global horizontal radiation and temperature, and returns one LocationWeatherData per
		/// entry. There is no size limit: a 35044-byte file gives (35044 − 4) / 4 = 8760 entries. A
		/// trailing partial entry makes ReadInt16 throw EndOfStreamException.
		/// </summary>
		protected override LocationWeatherData[] LoadWeatherDataNew(QueryConstraint constraints)
		{
			int id = constraints.RecordIds[0];
			string fileName = this.WeatherFileName + id.ToString(this.WeatherFileIdFormat) + WeatherFileSuffix;

			if (!File.Exists(fileName))
			{
				return null;
			}

			List<LocationWeatherData> listOfLocationWeatherData = new List<LocationWeatherData>(COUNT_OF_DATASETS);

			BinaryReader r = null;

			try
			{
				FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				r = new BinaryReader(fs);

				int fileId = r.ReadInt32();
				if (fileId != id)
				{ //Prüfsumme: erst id vergleichen
					throw new System.IO.FileLoadException("wrong location-ID");
				}

				while (r.BaseStream.Position != r.BaseStream.Length)
				{
					LocationWeatherData weatherData = new LocationWeatherData();
					weatherData.RadiationGlobalHorizontal = r.ReadInt16();
					weatherData.Temperature = r.ReadInt16();
					listOfLocationWeatherData.Add(weatherData);
				}
			}
			catch (FileNotFoundException e)
			{
				System.Console.WriteLine("Datei nicht gefunden!!\n" + e.Message);
				throw e;
			}
			finally
			{
				// Closes the reader on every path, including an ID mismatch. r is still null only
				// if opening the stream failed.
				if(r != null)
				{
					r.Close();
				}
			}
			return listOfLocationWeatherData.ToArray();
		}


		/// <summary>
		/// Uses LocationFile, IdFormat and ResultSuffix rather than the weather prefix and suffix.
		/// The layout is a 4-byte ID, then 365 doubles of sunset hour angle, then 24-byte
		/// Omega/Gamma/Alpha triples until end of file.
		/// </summary>
		protected override LocationAngleData LoadLocationAngles(QueryConstraint constraints)
		{
			int id = constraints.RecordIds[0];
			string fileName = this.LocationFile + id.ToString(IdFormat) + this.ResultSuffix;

			if(!File.Exists(fileName))
			{
				return null;
			}

			LocationAngleData angles = new LocationAngleData();
			// COUNT_OF_DATASETS only sets the initial capacity. The number of triples read depends
			// on the file length.
			List<LocationAngleSingleDataSet> listOfAngles = new List<LocationAngleSingleDataSet>(COUNT_OF_DATASETS);
			
			BinaryReader r = null;

			try
			{
				FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			  r = new BinaryReader(fs);

			  int fileId = r.ReadInt32();
			  if(fileId != id)
			  { //Prüfsumme: erst id vergleichen
				throw new System.IO.FileLoadException("wrong location-ID");
			  }
			  
				// Exactly 365 values are read before the triples. A file too short for them throws
				// EndOfStreamException here.
				angles.SunsetHourAngle = new double[365];
				for (int j = 0; j < 365; j++)
				{
					angles.SunsetHourAngle[j] = r.ReadDouble();
				}

			  while(r.BaseStream.Position != r.BaseStream.Length)
			  {
					LocationAngleSingleDataSet angle = new LocationAngleSingleDataSet();
					angle.Omega = r.ReadDouble();
					angle.Gamma = r.ReadDouble();
					angle.Alpha = r.ReadDouble();
					listOfAngles.Add(angle);
				}
			}
			catch(FileNotFoundException e)
			{
				System.Console.WriteLine("Datei nicht gefunden!!\n" + e.Message);
				throw e;
			}
			finally
			{
				if(r != null)
				{
					r.Close();
				}
			}

			angles.LocationAngles = listOfAngles.ToArray();

			return angles;
		}

		/// <summary>
		/// Loads the incoming angles for the corresponing location. Incoming angles are calculated with the normal vectors of the module and the light vector.
		/// </summary>
		/// <param name="constraints"></param>
		/// <returns></returns>
		protected override double[] LoadIncidenceAngles(QueryConstraint constraints)
		{
			int id = constraints.RecordIds[0];
			// Here the ID is appended in its default string form, while SaveIncidenceAngles
			// applies IdFormat. A file written there is found here only when both produce the same
			// text.
			string fileName = this.IncidenceAngleFile + id + this.ResultSuffix;

			if (!File.Exists(fileName))
			{
				return null;
			}

			List<double> listOfIncidenceAngles = new List<double>(COUNT_OF_DATASETS);
			
			BinaryReader r = null;

			try
			{
				FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			  r = new BinaryReader(fs);

			  int fileId = r.ReadInt32();
			  if(fileId != id)
			  { //Prüfsumme: erst id vergleichen
				throw new System.IO.FileLoadException("wrong location-ID");
			  }

			  // Reads one double per stored angle until the end. A length other than 4 plus a
			  // multiple of 8 ends in EndOfStreamException.
			  while (r.BaseStream.Position != r.BaseStream.Length)
			  {
			      listOfIncidenceAngles.Add(r.ReadDouble());
			  }
			}
			catch (FileNotFoundException e)
			{
				System.Console.WriteLine("Datei nicht gefunden!!\n" + e.Message);
				throw e;
			}
			finally
			{
				if(r != null)
				{
					r.Close();
				}
			}

			return listOfIncidenceAngles.ToArray();
		}


		/// <summary>
		/// Writes the layout LoadLocationAngles reads: the Int32 ID, 365 sunset hour angles, then
		/// Omega, Gamma and Alpha for each LocationAngles entry. FileMode.Create overwrites any
		/// existing file. SunsetHourAngle must hold at least 365 values, or indexing throws.
		/// </summary>
		protected override void SaveLocationAngles(LocationAngleData angles, QueryConstraint constraints)
		{
			int id = constraints.RecordIds[0];
			// The same path LoadLocationAngles reads.
			string fileName = LocationFile + id.ToString(IdFormat) + ResultSuffix;

			FileStream fs = new FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			BinaryWriter r = new BinaryWriter(fs);

			r.Write(id);

			for(int i = 0; i < 365; i++) 
			{
				r.Write(angles.SunsetHourAngle[i]);
			}

			for(int i = 0; i < angles.LocationAngles.Length; i++) 
			{
				r.Write(angles.LocationAngles[i].Omega);
				r.Write(angles.LocationAngles[i].Gamma);
				r.Write(angles.LocationAngles[i].Alpha);
			}

			r.Close();
		}


		
		/// <summary>
		/// Writes the Int32 ID followed by every angle as a double and overwrites any existing
		/// file.
		/// </summary>
		protected override void SaveIncidenceAngles(double[] angles, QueryConstraint constraints)
		{
			int id = constraints.RecordIds[0];
			string fileName = this.IncidenceAngleFile + id.ToString(IdFormat) + ResultSuffix;

			FileStream fs = new FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			BinaryWriter r = new BinaryWriter(fs);

			r.Write(id);

			for(int i = 0; i < angles.Length; i++) 
			{
				r.Write(angles[i]);
			}

			r.Close();
		}
		#endregion

		#region ISDesignDataSource Methods

		protected override bool AccessToDataSource(DataSourceAccess accessType) {
			throw new NotImplementedException();
		}

		protected override bool CreateDataSourceTable(DataSourceTablesAll dataSourceTable) {
			throw new NotImplementedException();
		}

		public override bool ExistsDataSource() {
			throw new NotImplementedException();
		}

		/// <summary>
		/// Source-info keys, table checks and values are answered by XMLBasics, not by the binary
		/// files.
		/// </summary>
		protected override bool ExistsSourceInfoKey(string identifier) {
			return XMLBasics.ExistsSourceInfoKey(identifier);
		}

		protected override bool ExistsDataSourceTable(DataSourceTablesAll dataSourceTable) {
			return XMLBasics.ExistsDataSourceTable(dataSourceTable);
		}

		public override string GetSourceInfoValue(string identifier) {
			return XMLBasics.GetSourceInfoValue(identifier);
		}

		protected override bool InsertSourceInfoValue(string identifier, string value) {
			throw new NotImplementedException();
		}

		protected override bool IsValidDataSource() {
			throw new NotImplementedException();
		}

		protected override bool LockDataSource() {
			throw new NotImplementedException();
		}

		protected override bool UnlockDataSource() {
			throw new NotImplementedException();
		}

		protected override bool UpdateSourceInfoValue(string identifier, string value) {
			throw new NotImplementedException();
		}

		#endregion
	}
}
