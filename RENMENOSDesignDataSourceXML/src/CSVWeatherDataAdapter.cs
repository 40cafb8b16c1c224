/*
 * Loads per-location weather series from semicolon-separated files. Each path is built from a
 * prefix, the location ID formatted with WeatherFileIdFormat, and a suffix. The file is read
 * through XMLBasics.CreateStreamReader, which decrypts it into memory and returns a reader
 * positioned at the start. The first line must name the requested location, and each later line
 * fills one slot of five parallel integer arrays. Source-info and table queries are passed on to
 * XMLBasics.
 */
namespace RENMENO.SDesign.Data.Source.XML {
	#region Using directives

	using System;
	using System.IO;
	using System.Security.Cryptography;
	using System.Xml.XPath;

	using RENMENO.SDesign.Data.Location;

	#endregion

	/// <summary>
	/// The CSVWeatherDataAdapter is an adapter to access csv-weather-data
	/// </summary>
	public class CSVWeatherDataAdapter : WeatherDataAdapterBase {
		/// <summary>
		/// Initializes a new instance of the CSVWeatherDataAdapter class.
		/// </summary>
		public CSVWeatherDataAdapter(DataSourceTypes sourceType, string[] files)
			: base(sourceType) {
			// Only two entries are used: files[0] is the path prefix and files[1] the suffix.
			// Extra entries are ignored, and null or shorter arrays are rejected.
			if (files != null && files.Length >= 2) {
				this.WeatherFileName = files[0];
				this.WeatherFileSuffix = files[1];
			} else {
				throw new ArgumentException("no db-file for CSVWeatherDataAdapter available!");
			}
		}

		#region IDataSource Methods

		public override bool ExistsDataSource(int locationID) {
			// For example, prefix "w", ID 42 and suffix ".csv" give "w", then 42 formatted by
			// WeatherFileIdFormat, then ".csv". LoadWeatherData builds the name the same way, so a
			// file found here is the one it loads.
			string filename = this.WeatherFileName + locationID.ToString(this.WeatherFileIdFormat)
				+ this.WeatherFileSuffix;

			return File.Exists(filename);
		}

		#endregion

		#region IWeatherDataProvider Methods

		protected override LocationWeatherData LoadWeatherData(QueryConstraint constraints) {
			// Only the first record ID is used; any further IDs are ignored.
			int locationId = constraints.RecordIds[0];

			string filename = this.WeatherFileName + locationId.ToString(this.WeatherFileIdFormat)
				+ this.WeatherFileSuffix;

			// A missing file yields null rather than an exception.
			if (!File.Exists(filename)) {
				return null;
			}

			LocationWeatherData data = new LocationWeatherData();

			string strLine;
			int size = 0;
			int count = 0;

			StreamReader sr = null;
			try
			{
				// The reader wraps a decrypted in-memory copy of the file. A null reader means the
				// native read reported failure.
				sr = XMLBasics.CreateStreamReader(filename);
				if (sr == null)
				{
					throw new FileLoadException();
				}

				strLine = sr.ReadLine();
				// The header must be "StandortID:" followed by the ID in the same format as the
				// file name. Otherwise the load fails with FileLoadException before any array is
				// allocated.
				if (strLine != "StandortID:" + locationId.ToString(this.WeatherFileIdFormat))
				{
					throw new FileLoadException("wrong location-ID");
				}

				// This is integer division of 525600 by UserIds[0]. For example, 60 gives 8760
				// slots and 15 gives 35040.
				size = 525600 / constraints.UserIds[0];

				data.Monat = new int[size];
				data.Tag = new int[size];
				data.Minute = new int[size];
				data.Global = new int[size];
				data.Temp = new int[size];

				strLine = sr.ReadLine();
				while (strLine != null)
				{
					// Rows beyond size and blank lines are still read but not stored, so the loop
					// always drains the file. count ends as the number of stored rows, and unused
					// slots stay 0.
					if (count < size && strLine.Length != 0)
					{
						string[] monatDayValues = strLine.Split(';');
						// Rows with fewer than five fields are skipped without notice, and fields
						// beyond the fifth are ignored. Convert.ToInt32 throws on non-integer
						// text, and that exception leaves the method.
						if (monatDayValues.Length >= 5)
						{
							data.Monat[count] = System.Convert.ToInt32(monatDayValues[0]);
							data.Tag[count] = System.Convert.ToInt32(monatDayValues[1]);
							data.Minute[count] = System.Convert.ToInt32(monatDayValues[2]);
							data.Global[count] = System.Convert.ToInt32(monatDayValues[3]);
							data.Temp[count] = System.Convert.ToInt32(monatDayValues[4]);
							++count;
						}
					}

					strLine = sr.ReadLine();
				}

				sr.Close();
			}
			catch (FileNotFoundException fnEx)
			{
				Console.WriteLine("Datei nicht gefunden!!\n" + fnEx.Message);

				throw fnEx;
			}


			// Each returned array has length size, however many rows the file actually held.
			return data;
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

		protected override bool ExistsSourceInfoKey(string identifier) {
			// These lookups go to XMLBasics, which returns false or an empty string for any input.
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

		#region Angles

		protected override LocationWeatherData[] LoadWeatherDataNew(QueryConstraint constraints) {
			throw new NotImplementedException();
		}

		protected override LocationAngleData LoadLocationAngles(QueryConstraint constraints) {
			throw new NotImplementedException();
		}

		protected override double[] LoadIncidenceAngles(QueryConstraint constraints) {
			throw new NotImplementedException();
		}

		protected override void SaveLocationAngles(LocationAngleData angles, QueryConstraint constraints) {
			throw new NotImplementedException();
		}

		protected override void SaveIncidenceAngles(double[] angles, QueryConstraint constraints) {
			throw new NotImplementedException();
		}

		#endregion
	}

}
